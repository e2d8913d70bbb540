/*
 * Searches an exception and its InnerException chain for one assignable to TException, and returns
 * null when none matches.
 */
using System;

namespace Bellelin.Core.Exceptions {

    public static class ExceptionExtensions {
        /// <summary>
        /// Returns the outermost match, checking the exception itself first.
        /// </summary>
        public static TException FindMostShallowInnerException<TException>(this Exception exception) where TException : Exception {

            if (exception == null) {
                return null;
            }

            if (exception is TException) {
                return (TException) exception;
            }

            return FindMostShallowInnerException<TException>(exception.InnerException);
        }

        /// <summary>
        /// Recurses to the end of the chain first and keeps a deeper match over the current one.
        /// For A(match)→B→C(match) it returns C, while the shallow search returns A.
        /// </summary>
        public static TException FindDeepestInnerException<TException>(this Exception exception) where TException : Exception {

            TException _InnerExceptionOfInnerException = default(TException);

            if (exception != null) {
                _InnerExceptionOfInnerException = FindDeepestInnerException<TException>(exception.InnerException);

                if (_InnerExceptionOfInnerException == null && exception is TException) {
                    return (TException)exception;
                }
            }

            return _InnerExceptionOfInnerException;
        }
    }
}
