/*
 * Names the checksum routines a request can select. Members get implicit values 0 to 6 in order,
 * so reordering changes every later value.
 */
namespace ChecksumModelsLib.Enums
{
    /// <summary>
    /// List of calritos checksum functions
    /// </summary>
    public enum ChecksumFunction
    {
        pBuffer_nFileSize,
        pBuffer_pOri_nFileSize_cksFileSize,
        pBuffer_nFileSize_requestModify,
        pBuffer_pOri_nFileSize_requestModify,
        pBuffer_pOri_nFileSize_requestModify_correctCVN,

        pBuffer_nFileSize_requestModify_patch,
        pBuffer_nFileSize_pOri_requestModify
    }
}
