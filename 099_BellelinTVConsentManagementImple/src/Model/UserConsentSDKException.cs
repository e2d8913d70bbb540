/*
 * Plain exception type with the usual empty, message-only and message-plus-inner-exception
 * constructors, each handing its arguments unchanged to Exception.
 */
using System;

namespace Bellelin.TV.ConsentManagement.Implementation.Model
{
    public class UserConsentSDKException : Exception
    {
        public UserConsentSDKException()
        {
        }

        public UserConsentSDKException(string message) : base(message)
        {
        }

        public UserConsentSDKException(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
