/*
 * Declares an InvalidOperationException subtype with no members of its own, whose three
 * constructors pass their arguments unchanged to the base.
 */
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error
{
    public class UnableToRetrieveVodDetailsException : InvalidOperationException
    {
        public UnableToRetrieveVodDetailsException() { }
        
        public UnableToRetrieveVodDetailsException(string message) : base(message) { }
        
        public UnableToRetrieveVodDetailsException(string message, Exception exception) : base(message, exception) { }
    }
}
