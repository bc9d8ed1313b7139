namespace ChecksumModelsLib.Models
{
    /// <summary>
    /// Length is stored separately from Content and is never derived from it, so the two can
    /// disagree unless the caller keeps them in step.
    /// </summary>
    public class FileItem
    {
        /// <summary>
        /// File Name e.g. '123456.file'. All names must be covered by extension.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// File Size
        /// </summary>
        public long Length { get; set; }

        /// <summary>
        /// File as a byte stream
        /// </summary>
        public byte[] Content { get; set; }
    }
}
