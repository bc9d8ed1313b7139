/*
 * Maps each stored file type to the name it is stored under, with a placeholder for values outside
 * the enum.
 */
using ChecksumModelsLib.Enums;

namespace ChecksumModelsLib.Extensions
{
    public static class StoreExtensions
    {
        /// <summary>
        /// Converts StoreFileType to string
        /// </summary>
        public static string ToFileName(this StoreFileType fileTypeEnum)
        {
            // The default covers undefined values, such as a cast (StoreFileType)7, which match no
            // case and so return "unnamed".
            string stringType = "unnamed";
            switch (fileTypeEnum)
            {
                case StoreFileType.CustomerEcuOriginal:
                    stringType = "fileOri";
                    break;

                case StoreFileType.ChecksumSource:
                    stringType = "fileToFix";
                    break;

                case StoreFileType.ChecksumFixed:
                    stringType = "fileFixed";
                    break;
            }
            return stringType;
        }
    }
}
