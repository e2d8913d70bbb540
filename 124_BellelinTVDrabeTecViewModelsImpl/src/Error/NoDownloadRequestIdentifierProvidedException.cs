/*
 * Declares an InvalidOperationException subtype without members of its own; each of the three
 * constructors passes its arguments straight to the base class.
 */
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error
{
    public class NoDownloadRequestIdentifierProvidedException : InvalidOperationException
    {
        public NoDownloadRequestIdentifierProvidedException() { }
        
        public NoDownloadRequestIdentifierProvidedException(string message) : base(message) { }
        
        public NoDownloadRequestIdentifierProvidedException(string message, Exception exception) : base(message, exception) { }
    }
}
