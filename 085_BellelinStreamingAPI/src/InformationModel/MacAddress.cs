/*
 * Holds a MAC address string that may not be null. It converts implicitly to and from string, and
 * maps null to null in both directions instead of throwing.
 */
using System;

namespace Bellelin.Streaming.API.InformationModel
{
    public class MacAddress
    {
        public string Value { get; }

        public MacAddress(string value)
        {
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        public override string ToString()
        {
            return this.Value;
        }

        public static implicit operator string(MacAddress instance)
        {
            return instance?.Value;
        }

        public static implicit operator MacAddress(string value)
        {
            // A null string gives a null MacAddress, so the throwing constructor is never reached.
            return (value != null) ? new MacAddress(value) : null;
        }
    }
}
