using System;

namespace ChecksumModelsLib.Models
{
    public class ChecksumException : Exception
    {
        public ChecksumException(int resultCode, string message)
        {
            this.ResultCode = resultCode;
            // Message is redeclared with new, so base Exception.Message stays the default text.
            // Code holding the object as Exception sees that default, not this message.
            this.Message = message;
        }

        /// <summary>Result code of calculation or error to fix file. see ReturnCode enum. </summary>
        public int ResultCode { get; private set; }

        public new string Message { get; private set; }
    }
}
