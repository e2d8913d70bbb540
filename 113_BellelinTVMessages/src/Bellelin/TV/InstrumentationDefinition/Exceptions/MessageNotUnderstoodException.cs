/*
 * An exception type with no members of its own; each of its three constructors passes its
 * arguments unchanged to the matching Exception constructor.
 */
using System;

namespace Bellelin.TV.InstrumentationDefinition.Exceptions
{
    public class MessageNotUnderstoodException : Exception
    {
        public MessageNotUnderstoodException() : base() { }

        public MessageNotUnderstoodException(string message) : base(message) { }

        public MessageNotUnderstoodException(string message, Exception innerException) : base(message, innerException) { }
    }
}
