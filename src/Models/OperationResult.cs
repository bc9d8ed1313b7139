/*
 * Carries the outcome of an operation as either a value or an exception, so callers test for
 * success rather than catch. The generic struct holds a value or a ChecksumException, while the
 * non-generic one holds only success or any Exception. Implicit conversions let a method return a
 * plain value or an exception directly, and every result converts to bool or to a completed Task.
 */
using System;
using System.Threading.Tasks;

namespace ChecksumModelsLib.Models
{
    public struct OperationResult<T>
    {
        private readonly T value;
        public T Value => value;
        public ChecksumException Exception { get; }

        public bool IsSuccess { get; }

        public OperationResult(T value)
        {
            this.IsSuccess = true;
            this.Exception = null;
            this.value = value;
        }

        public OperationResult(ChecksumException exception)
        {
            // A failed result must carry an exception; passing null throws here instead of
            // building one.
            this.Exception = exception ?? throw new ArgumentNullException(nameof(exception));
            this.IsSuccess = false;
            this.value = default;
        }


        public static implicit operator OperationResult<T>(T value)
        {
            return new OperationResult<T>(value);
        }

        public static implicit operator OperationResult<T>(ChecksumException exception)
        {
            return new OperationResult<T>(exception);
        }


        /// <summary>
        /// The converter runs only on success; on failure it is skipped and the same exception is
        /// carried into the new result type.
        /// </summary>
        public OperationResult<TEnd> ChangeInAnotherResult<TEnd>(Func<T, TEnd> converter)
        {
            if (!IsSuccess)
                return new OperationResult<TEnd>(Exception);

            return new OperationResult<TEnd>(converter(Value));
        }

        /// <summary>
        /// Drops the value and keeps only success or failure.
        /// </summary>
        public OperationResult ChangeInNoResult()
        {
            if (!IsSuccess)
                return new OperationResult(Exception);

            return new OperationResult(true);
        }

        public void Deconstruct(out bool success, out T value)
        {
            success = IsSuccess;
            value = Value;
        }

        public void Deconstruct(out bool success, out T value, out Exception exception)
        {
            success = IsSuccess;
            value = Value;
            exception = Exception;
        }


        /// <summary>
        /// Allows if (result) checks, where true means the operation succeeded.
        /// </summary>
        public static implicit operator bool(OperationResult<T> result) => result.IsSuccess;
        public static implicit operator Task<OperationResult<T>>(OperationResult<T> result) => result.AsTask;

        /// <summary>
        /// Returns an already completed task holding a copy of this struct, for use with async
        /// signatures.
        /// </summary>
        public Task<OperationResult<T>> AsTask => Task.FromResult(this);
    }

    public struct OperationResult
    {
        public Exception Exception { get; }

        public bool IsSuccess { get; }

        /// <summary>
        /// Passing false yields a failure whose Exception is null, unlike the exception
        /// constructor, which never allows that.
        /// </summary>
        public OperationResult(bool success)
        {
            IsSuccess = success;
            Exception = null;
        }

        public OperationResult(Exception exception)
        {
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
            IsSuccess = false;
        }

        /// <summary>
        /// On success Exception is null, so this returns false for every type.
        /// </summary>
        public bool ErrorIs<TException>()
            where TException : Exception => Exception is TException;


        public static OperationResult Success()
        {
            return new OperationResult(true);
        }

        public static OperationResult Error(Exception exception)
        {
            return new OperationResult(exception);
        }

        public static OperationResult<T> Success<T>(T value)
        {
            return new OperationResult<T>(value);
        }

        /// <summary>
        /// Only a ChecksumException is accepted because the generic result stores its failure as
        /// that type.
        /// </summary>
        public static OperationResult<T> Error<T>(ChecksumException exception)
        {
            return new OperationResult<T>(exception);
        }

        public void Deconstruct(out bool success, out Exception exception)
        {
            success = IsSuccess;
            exception = Exception;
        }

        public Task<OperationResult> AsTask => Task.FromResult(this);

        public static implicit operator OperationResult(Exception exception)
        {
            return new OperationResult(exception);
        }

        public static implicit operator bool(OperationResult result) => result.IsSuccess;
        public static implicit operator Task<OperationResult>(OperationResult result) => result.AsTask;
    }
}
