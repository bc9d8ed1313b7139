namespace ChecksumModelsLib.Enums
{
    /// <summary>
    /// Enumerates the types of storage locations.
    /// </summary>
    public enum StoreService
    {
        /// <summary>
        /// e.g. C:\Calrito\CalritoRoot\{FILENAME}
        /// </summary>
        LocalFolder,

        /// <summary>
        /// e.g. amazon_s3://bucket_name/type_of_file/{FILENAME}
        /// </summary>
        AwsBucket
    }
}
