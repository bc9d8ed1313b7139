namespace ChecksumModelsLib.Enums
{
    /// <summary>
    /// List of return codes in this excecutable
    /// </summary>
    public enum ReturnCode
    {
        // Success
        /// <summary> Ok </summary>
        SUCCESS = 0,

        /// <summary> Modification Success </summary>
        SUCCESS_MOD = 1,

        // Errors
        /// <summary> Default Error </summary>
        DEFAULT_ERROR = -667,

        /// <summary> Checksum Dll function not found </summary>
        CKS_FUNCTION_NOT_FOUND = -666,

        /// <summary> Get Fixed File Error </summary>
        GET_FIXED_FILE_ERROR = -665,

        /// <summary> Checksum Dll Error </summary>
        CKS_DLL_ERROR = -664,

        /// <summary> Set Dll Path Error </summary>
        SET_PATH_DLL_ERROR = -663,


        /// <summary> wrong object fromqueue </summary>
        INVALID_REQUEST_QUEUE_MESSAGE = -2001,

        /// <summary> No answer from checksum microservice </summary>
        INVALID_PEER_RESPONSE = -2002,

        /// <summary> Error Reading File to Fix </summary>
        READ_FILETOFIX_ERROR = -2003,

        /// <summary> Error Reading Original File </summary>
        READ_FILEORI_ERROR = -2004,

        /// <summary> Timeout reached for cks calculation </summary>
        CKS_EXE_TIMEOUT = -2005,

        /// <summary> The initial default value </summary>
        DEFAULT_VALUE = -2000,

        /// <summary> Wait for a response</summary>
        WAITING_RESPONSE = 4000
    }
}
