/*
 * xUnit tests fix the contract of OperationResult and OperationResult<T>. A value, a
 * ChecksumException or any Exception converts implicitly into a result. A result tests as a bool,
 * deconstructs into its parts and converts to a Task. Building a failure from a null exception
 * throws. ChangeInAnotherResult and ChangeInNoResult pass a failure's exception instance on
 * unchanged.
 */
using System;
using System.Threading.Tasks;
using ChecksumModelsLib.Models;
using Xunit;

namespace ChecksumModelsLib.Tests
{
    /// <summary>
    /// OperationResult and OperationResult&lt;T&gt;: building, testing, deconstructing and passing on outcomes.
    /// </summary>
    public class OperationResultTests
    {
        [Fact]
        public async Task ResultWithAValueCarriesSuccessOrFailure()
        {
            OperationResult<string> success = "fileToFix";
            OperationResult<string> failure = new ChecksumException(-2003, "read failed");

            // Both results convert to bool, true for success and false for failure.
            if (!success || failure)
            {
                Assert.Fail("a success must test true and a failure false");
            }
            var (ok, value) = success;
            // The result converts to a Task whose awaited value is the same result.
            Task<OperationResult<string>> task = success;

            Assert.True(ok);
            Assert.Equal("fileToFix", value);
            Assert.Equal("fileToFix", (await task).Value);
            // A failed reference-typed result exposes null as its Value.
            Assert.Null(failure.Value);
            Assert.Equal(-2003, failure.Exception.ResultCode);
        }

        [Fact]
        public void AFailureWithoutAnExceptionIsRefused()
        {
            // Both the constructor and Error demand an exception, so a failure built this way
            // always has a cause.
            Assert.Throws<ArgumentNullException>(() => { new OperationResult<int>((ChecksumException)null); });
            Assert.Throws<ArgumentNullException>(() => { OperationResult.Error(null); });
        }

        [Fact]
        public void FailureDeconstructsIntoDefaultValueAndItsException()
        {
            var error = new ChecksumException(-2004, "no ori file");
            // The three-part deconstruction yields default(T), 0 for int, together with the very
            // exception instance.
            var (ok, value, exception) = OperationResult.Error<int>(error);

            Assert.False(ok);
            Assert.Equal(0, value);
            Assert.Same(error, exception);
        }

        [Fact]
        public void SuccessIsMappedOrPassedOnWithoutItsValue()
        {
            OperationResult<string> source = "abc";

            // The converter maps "abc" to 3, and ChangeInNoResult keeps only the success flag.
            OperationResult<int> length = source.ChangeInAnotherResult(s => s.Length);
            OperationResult outcome = source.ChangeInNoResult();

            Assert.True(length);
            Assert.Equal(3, length.Value);
            Assert.True(outcome);
            Assert.Null(outcome.Exception);
        }

        [Fact]
        public void ChangeInAnotherResultPassesAFailureOnWithoutCallingTheConverter()
        {
            var error = new ChecksumException(-665, "no fixed file");

            // The converter throws if it is ever invoked, so a passing test proves that failures
            // skip it.
            OperationResult<int> result = OperationResult.Error<string>(error)
                .ChangeInAnotherResult<int>(s => throw new InvalidOperationException("converter called"));

            Assert.False(result);
            Assert.Same(error, result.Exception);
        }

        [Fact]
        public void ChangeInNoResultKeepsTheFailuresException()
        {
            var error = new ChecksumException(-664, "dll failed");

            // Exception is typed as the base Exception, so reading ResultCode needs the cast shown
            // below.
            OperationResult result = new OperationResult<int>(error).ChangeInNoResult();

            Assert.False(result);
            Assert.Same(error, result.Exception);
            Assert.Equal("dll failed", result.Exception.Message);
            Assert.Equal(-664, ((ChecksumException)result.Exception).ResultCode);
        }

        [Fact]
        public async Task ResultWithoutAValueCarriesSuccessOrFailure()
        {
            var error = new ChecksumException(-667, "default error");
            // Any exception, not only ChecksumException, converts into the non-generic result.
            OperationResult failure = new InvalidOperationException("boom");
            Task<OperationResult> task = OperationResult.Error(error);

            var (ok, exception) = failure;

            Assert.True(OperationResult.Success());
            Assert.Equal(5, OperationResult.Success(5).Value);
            Assert.False(ok);
            Assert.IsType<InvalidOperationException>(exception);
            // ErrorIs tests the held exception's runtime type. An InvalidOperationException does
            // not match ChecksumException.
            Assert.True(failure.ErrorIs<InvalidOperationException>());
            Assert.False(failure.ErrorIs<ChecksumException>());
            Assert.True((await task).ErrorIs<ChecksumException>());
        }

        [Fact]
        public void AnOutcomeWithoutAnExceptionIsNoError()
        {
            // A result can fail with no exception at all. ErrorIs is then false, even for the base
            // Exception type, just as it is on success.
            var failure = new OperationResult(false);

            Assert.False(failure);
            Assert.Null(failure.Exception);
            Assert.False(failure.ErrorIs<Exception>());
            Assert.False(OperationResult.Success().ErrorIs<Exception>());
        }
    }
}
