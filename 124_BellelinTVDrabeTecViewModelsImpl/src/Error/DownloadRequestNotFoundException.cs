/*
 * Declares an InvalidOperationException subtype with no members of its own, whose three
 * constructors pass their arguments unchanged to the base class.
 */
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error
{
    public class DownloadRequestNotFoundException : InvalidOperationException
    {
        public DownloadRequestNotFoundException() { }
        
        public DownloadRequestNotFoundException(string message) : base(message) { }
        
        public DownloadRequestNotFoundException(string message, Exception exception) : base(message, exception) { }
    }
}
