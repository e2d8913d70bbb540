/*
 * Closed set of three codes, each with a public Name and an internal Value such as
 * "NO_TV_SERVICE"; Info requires one of them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.UserProfile.OTT
{
    public sealed class Code
    {
        public static readonly Code NoTvService = new Code("NoTvService", "NO_TV_SERVICE");
        public static readonly Code TvServiceNotActive = new Code("TvServiceNotActive", "TV_SERVICE_NOT_ACTIVE");
        public static readonly Code Other = new Code("Other", "OTHER");

        /// <summary>
        /// Must stay below the three fields, since static initializers run in order and earlier
        /// references would be null.
        /// </summary>
        public static readonly IEnumerable<Code> Values = new ReadOnlyCollection<Code>(new List<Code>
        {
            NoTvService,
            TvServiceNotActive,
            Other
        });

        private Code(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            return $"{nameof(Code)}.{Name}";
        }
    }
}
