namespace ChecksumModelsLib.Enums
{
    /// <summary>
    /// Types of files
    /// </summary>
    public enum StoreFileType
    {
        /// <summary>
        /// Customer\ECU Original file
        /// </summary>
        CustomerEcuOriginal,

        /// <summary>
        /// Checksum file source
        /// </summary>
        ChecksumSource,

        /// <summary>
        /// Checksum file fixed
        /// </summary>
        ChecksumFixed
    }
}
