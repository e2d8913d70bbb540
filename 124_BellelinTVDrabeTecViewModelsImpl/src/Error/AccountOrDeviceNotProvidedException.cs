/*
 * Defines an InvalidOperationException subtype that adds no members; its three constructors
 * forward nothing, a message, or a message plus inner exception to the base.
 */
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error
{
    public class AccountOrDeviceNotProvidedException : InvalidOperationException
    {
        public AccountOrDeviceNotProvidedException() { }
        
        public AccountOrDeviceNotProvidedException(string message) : base(message) { }
        
        public AccountOrDeviceNotProvidedException(string message, Exception exception) : base(message, exception) { }
    }
}
