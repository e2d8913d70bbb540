/*
 * Wraps a typed error payload together with the name of the entry point that produced it. Both are
 * required at construction. The IError members report fixed defaults, so the useful data is read
 * from ErrorInfo and EntryPoint.
 */
using System;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error
{
    internal class Error<TErrorInfo> : IError<TErrorInfo>
    {
        public Error(TErrorInfo errorInfo, string entryPoint)
        {
            // For a non-nullable value type this comparison is always false, so only reference or
            // nullable payloads can be rejected.
            if (errorInfo == null)
            {
                throw new ArgumentNullException(nameof(errorInfo));
            }

            EntryPoint = entryPoint ?? throw new ArgumentNullException(nameof(entryPoint));
            ErrorInfo = errorInfo;
        }
        
        public TErrorInfo ErrorInfo { get; }
        public string EntryPoint { get; }
        
        #region Implementation of IError
        
        /// <summary>
        /// These return constants rather than the payload: the Type is the default enum value, and
        /// the other three members are null.
        /// </summary>
        public ErrorType Type => default(ErrorType);
        public string Identifier => null;
        public Action RetryAction => null;
        public Exception Exception => null;

        #endregion
    }
}
