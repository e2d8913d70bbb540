/*
 * Defines an InvalidOperationException subtype with no added members; its three constructors
 * forward their arguments to the base.
 */
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error.Exceptions
{
    public class NoIdentifierProvidedException : InvalidOperationException
    {
        public NoIdentifierProvidedException() { }
        
        public NoIdentifierProvidedException(string message) : base(message) { }
        
        public NoIdentifierProvidedException(string message, Exception exception) : base(message, exception) { }
    }
}
