using System;

namespace ChecksumModelsLib.Models
{
    /// <summary>
    /// Carries the outcome of one request. ResultCode holds a ReturnCode value as a plain int, so
    /// codes outside the enum can pass through unchecked.
    /// </summary>
    public class ChecksumCalculatorResponse
    {
        /// <summary>Result code of calculation or error to fix file. see ReturnCode enum. </summary>
        public int ResultCode { get; set; }

        /// <summary>The file in a byte array. </summary>
        public byte[] FixedFile { get; set; }

        /// <summary>Identifier to trace this request.</summary>
        public Guid RequestId { get; set; }

        /// <summary>Amount of time elapsed in processing</summary>
        public long EvaluationMilliseconds { get; set; }
    }
}
