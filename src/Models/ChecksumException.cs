using System;

namespace ChecksumModelsLib.Models
{
    public class ChecksumException : Exception
    {
        public ChecksumException(int resultCode, string message)
            : base(message)
        {
            this.ResultCode = resultCode;
            this.Message = message;
        }

        /// <summary>Result code of calculation or error to fix file. see ReturnCode enum. </summary>
        public int ResultCode { get; private set; }

        public new string Message { get; private set; }
    }
}
