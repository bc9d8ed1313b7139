/*
 * xUnit tests pin down the model contracts used with a request. They cover how a ChecksumFunction
 * name maps to its number, how a response takes its RequestId, which file names StoreFileType
 * produces, including the fallback for an unknown type, how ChecksumException behaves when seen as
 * a plain Exception, and the initial state of a ChecksumLogSummary.
 */
using System;
using ChecksumModelsLib.Enums;
using ChecksumModelsLib.Extensions;
using ChecksumModelsLib.Models;
using Xunit;

namespace ChecksumModelsLib.Tests
{
    /// <summary>
    /// The request and its response, stored file names, ChecksumException and the log summary.
    /// </summary>
    public class ModelsTests
    {
        [Fact]
        public void RequestNamesAChecksumFunctionAndTheResponseIsTiedToIt()
        {
            var request = new ChecksumCalculatorRequest
            {
                RequestId = Guid.NewGuid(),
                FunctionName = "pBuffer_nFileSize_pOri_requestModify",
            };

            // The function name must be an exact member name. Here it parses to underlying value
            // 6.
            var function = (ChecksumFunction)Enum.Parse(typeof(ChecksumFunction), request.FunctionName);
            var response = new ChecksumCalculatorResponseDto(request.RequestId)
            {
                ResultCode = (int)ReturnCode.CKS_FUNCTION_NOT_FOUND,
            };

            Assert.Equal(6, (int)function);
            Assert.Equal(request.RequestId, response.RequestId);
            // CKS_FUNCTION_NOT_FOUND is fixed at -666. Callers that compare raw codes depend on
            // that number.
            Assert.Equal(-666, response.ResultCode);
        }

        [Fact]
        public void StoredFilesAreNamedByTheirType()
        {
            var type = StoreFileType.ChecksumSource;
            // Assigning to FileItem shows that the checksum item can be used wherever the base
            // file item is expected.
            FileItem item = new ChecksumFileItem { Type = type, Name = type.ToFileName() };

            Assert.Equal("fileToFix", item.Name);
            Assert.Equal("fileOri", StoreFileType.CustomerEcuOriginal.ToFileName());
            Assert.Equal("fileFixed", StoreFileType.ChecksumFixed.ToFileName());
        }

        [Fact]
        public void AFileTypeOutsideTheEnumIsUnnamed()
        {
            // The value 3 has no StoreFileType member, and ToFileName answers "unnamed" instead of
            // throwing.
            Assert.Equal("unnamed", ((StoreFileType)3).ToFileName());
        }

        [Fact]
        public void ChecksumExceptionCarriesItsCodeAndMessageAlsoAsAnException()
        {
            Exception held = new ChecksumException(-664, "dll failed");

            Assert.Equal("dll failed", held.Message);
            Assert.Equal(-664, ((ChecksumException)held).ResultCode);
        }

        [Fact]
        public void UntouchedLogSummaryKeepsItsSourceAndNoResult()
        {
            DateTime before = DateTime.Now;
            // The source string is stored exactly as given, without being checked or decoded.
            var summary = new ChecksumLogSummary("c29tZQ==");

            Assert.Equal("c29tZQ==", summary.Source);
            Assert.Equal(DateTimeKind.Local, summary.Date.Kind);
            Assert.InRange(summary.Date, before, DateTime.Now);
            // A new summary starts with -1000, a code outside ReturnCode, so an untouched summary
            // cannot be mistaken for any real outcome.
            Assert.Equal(-1000, summary.ResultCode);
            Assert.False(Enum.IsDefined(typeof(ReturnCode), summary.ResultCode));
        }
    }
}
