/*
 * Exception with one fixed message saying a value was null, optionally wrapping the exception that
 * caused it.
 */
using System;

namespace Bellelin.Core.Providers.TaskBased
{
    public class ValueNullException : Exception
    {
        private const string _Message = "The value is `null`, which is not allowed.";

        public ValueNullException() : base (_Message) { }
        public ValueNullException(Exception innerException) : base (_Message, innerException) { }
    }
}
