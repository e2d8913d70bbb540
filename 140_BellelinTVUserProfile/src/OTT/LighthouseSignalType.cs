/*
 * Closed set of two signal kinds, SerialNumber and AppleUserToken, each with a public Name and an
 * internal Value; ToString yields, for example, "LighthouseSignalType.SerialNumber".
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.UserProfile.OTT
{
    public sealed class LighthouseSignalType
    {
        public static readonly LighthouseSignalType SerialNumber = new LighthouseSignalType("SerialNumber", "SERIALNUMBER");
        public static readonly LighthouseSignalType AppleUserToken = new LighthouseSignalType("AppleUserToken", "APPLE_USER_TOKEN");

        /// <summary>
        /// Listed after both fields so the static initializer sees them already set; the order here
        /// is SerialNumber, then AppleUserToken.
        /// </summary>
        public static readonly IEnumerable<LighthouseSignalType> Values = new ReadOnlyCollection<LighthouseSignalType>(new[] { SerialNumber, AppleUserToken });

        private LighthouseSignalType(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        internal string Value { get; }

        public override string ToString()
        {
            return $"{nameof(LighthouseSignalType)}.{Name}";
        }
    }
}
