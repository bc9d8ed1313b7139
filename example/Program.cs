/*
 * Turns two command-line arguments, a checksum function name and a file path, into a
 * ChecksumCalculatorRequest and prints the ChecksumCalculatorResponseDto it leads to. Main checks
 * the name against ChecksumFunction, then ReadFileToFix loads the file into the request. Each step
 * yields an OperationResult, so an error from either step flows through ChangeInAnotherResult into
 * the response's code and message. The process exits with 0 on success, 1 on a failed step and 2
 * on bad usage.
 */
using System;
using System.IO;
using ChecksumModelsLib.Enums;
using ChecksumModelsLib.Extensions;
using ChecksumModelsLib.Models;

namespace ChecksumModelsLib.Example
{
    /// <summary>
    /// Builds a checksum request from a function name and a file, as a caller of the library does,
    /// and prints the response it turns into. No checksum is computed: the library holds none.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Anything other than exactly two arguments stops here with exit code 2, before any
            // request exists.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <functionName> <fileToFix>");
                return 2;
            }

            var request = new ChecksumCalculatorRequest { RequestId = Guid.NewGuid(), FunctionName = args[0] };
            // IsDefined with a string matches member names only and is case-sensitive, so a
            // numeric argument such as "6" counts as not found even if 6 is a defined value.
            bool found = Enum.IsDefined(typeof(ChecksumFunction), request.FunctionName);
            // The unknown-name branch relies on ChecksumException converting implicitly to
            // OperationResult<ChecksumFileItem>, so both branches of the conditional have the same
            // type.
            OperationResult<ChecksumFileItem> fileToFix = found
                ? ReadFileToFix(request, args[1])
                : new ChecksumException((int)ReturnCode.CKS_FUNCTION_NOT_FOUND, $"No checksum function named '{request.FunctionName}'");

            // On failure the converter is not called and the deconstructed response is the
            // default, which is why it is rebuilt just below from the failure's code and message.
            var (success, response) = fileToFix.ChangeInAnotherResult(
                item => new ChecksumCalculatorResponseDto(request.RequestId) { ResultCode = (int)ReturnCode.SUCCESS });
            if (!success)
            {
                response = new ChecksumCalculatorResponseDto(request.RequestId)
                {
                    ResultCode = fileToFix.Exception.ResultCode,
                    ErrorMessage = fileToFix.Exception.Message,
                };
            }

            // Parse runs only when the name was found, so it cannot throw here. It prints the
            // member's underlying number.
            string value = found ? ((int)Enum.Parse(typeof(ChecksumFunction), request.FunctionName)).ToString() : "none";
            Console.WriteLine($"RequestId:    {response.RequestId}");
            Console.WriteLine($"Function:     {request.FunctionName} ({value})");
            // Value is read only on success, because a failed result carries no file item.
            Console.WriteLine(success ? $"File:         {fileToFix.Value.Name} ({fileToFix.Value.Length} bytes)" : "File:         none");
            // Casting the code back to ReturnCode prints the member name, or just the number when
            // the code matches no member.
            Console.WriteLine($"ResultCode:   {response.ResultCode} {(ReturnCode)response.ResultCode}");
            Console.WriteLine($"ErrorMessage: {response.ErrorMessage}");
            return success ? 0 : 1;
        }

        /// <summary>
        /// Reads the file to fix into the request and describes it as the checksum source.
        /// </summary>
        private static OperationResult<ChecksumFileItem> ReadFileToFix(ChecksumCalculatorRequest request, string path)
        {
            try
            {
                // The whole file is held in memory in the request. Missing files and directories
                // are IOException subclasses and take the catch below, while other errors, such as
                // an invalid path, propagate out of Main.
                request.SourceFile = File.ReadAllBytes(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return new ChecksumException((int)ReturnCode.READ_FILETOFIX_ERROR, e.Message);
            }

            var type = StoreFileType.ChecksumSource;
            // Content refers to the same array as request.SourceFile, so both describe one buffer.
            // The item converts implicitly to a successful result.
            return new ChecksumFileItem
            {
                Type = type,
                Name = type.ToFileName(),
                Content = request.SourceFile,
                Length = request.SourceFile.Length,
            };
        }
    }
}
