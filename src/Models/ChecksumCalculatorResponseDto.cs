/*
 * Extends the calculator response with an error message and a constructor that sets the request
 * id.
 */
using System;

namespace ChecksumModelsLib.Models
{
    public class ChecksumCalculatorResponseDto : ChecksumCalculatorResponse
    {
        public ChecksumCalculatorResponseDto(Guid requestId)
        {
            RequestId = requestId;
        }

        public string ErrorMessage { get; set; }
    }
}
