using ChecksumModelsLib.Enums;

namespace ChecksumModelsLib.Models
{
    /// <summary>The type of file used to fix checksum. Ori for original files from an OEM, fileToFix  the file to fix, fileFixed for fixed file. </summary>
    public class ChecksumFileItem : FileItem
    {
        /// <summary>The type of file used to fix checksum. Ori for original files from an OEM, fileToFix  the file to fix, fileFixed for fixed file.</summary>
        public StoreFileType Type { get; set; }
    }
}
