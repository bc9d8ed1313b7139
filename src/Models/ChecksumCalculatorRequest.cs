using System;

namespace ChecksumModelsLib.Models
{
    /// <summary>Request to put a message in a queue. </summary>
    public class ChecksumCalculatorRequest
    {
        /// <summary>Identifier to trace this request.</summary>
        public Guid RequestId { get; set; }

        /// <summary>Serial number for protocol matching.</summary>
        public string SerialNumber { get; set; }

        /// <summary> File to be fixed.</summary>
        public byte[] SourceFile { get; set; }

        /// <summary>Original ECU.</summary>
        public byte[] OriFile { get; set; }

        /// <summary>Name of the function of Checksum library to use. if empty it will be detected.</summary>
        public string FunctionName { get; set; }

        /// <summary>Protocol Number.</summary>
        public string ProtocolNumber { get; set; }

        /// <summary>Flag to signalize if Ori attribute is mandatory. This attribute value will be changed if necessary.</summary>
        public bool NeedOri { get; set; }

        /// <summary>If true will make CVN's correction as well.</summary>
        public bool CVN { get; set; }

        /// <summary>If true will try to apply the patch if exists.</summary>
        public bool Patch { get; set; }

        /// <summary>If true will fix checksum also.</summary>
        public bool FixChecksum { get; set; }

        /// <summary>If true, the response will return the ori file and file to fix as well.</summary>
        public bool IncludeBinaryFilesOnResponse { get; set; }

        /// <summary>
        /// Sets whether this request counts as heavy. No code here reads it, so its effect is
        /// decided by whoever consumes the request.
        /// </summary>
        public bool IsAHeavyRequest { get; set; }

    }
}
