/*
 * Wraps a service id string; null throws, and empty strings are accepted.
 */
using System;

namespace Bellelin.TV.UserProfile.OTT
{
    public class ServiceId
    {
        public ServiceId(string value)
        {
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        public string Value { get; }
    }
}
