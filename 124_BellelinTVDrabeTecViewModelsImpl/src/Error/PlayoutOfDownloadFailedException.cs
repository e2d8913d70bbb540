/*
 * Defines an InvalidOperationException subtype with no added members; its three constructors
 * forward their arguments to the base.
 */
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error
{
    public class PlayoutOfDownloadFailedException : InvalidOperationException
    {
        public PlayoutOfDownloadFailedException() { }
        
        public PlayoutOfDownloadFailedException(string message) : base(message) { }
        
        public PlayoutOfDownloadFailedException(string message, Exception exception) : base(message, exception) { }
    }
}
