/*
 * Closed set of three brands; the Name shown by ToString differs from the internal Value, for
 * example Bellelin against "PXS". BaseRequest picks Bellelin when no brand is given.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.UserProfile.OTT
{
    public sealed class TrademarkType
    {
        public static readonly TrademarkType Bellelin = new TrademarkType("Bellelin", "PXS");
        public static readonly TrademarkType Scarlet = new TrademarkType("Scarlet", "SCA");
        public static readonly TrademarkType Tango = new TrademarkType("Tango", "TNG");

        /// <summary>
        /// Kept after the three fields so the static initializer reads them already assigned.
        /// </summary>
        public static readonly IEnumerable<TrademarkType> Values = new ReadOnlyCollection<TrademarkType>(new[] { Bellelin, Scarlet, Tango });

        private TrademarkType(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        internal string Value { get; }

        public override string ToString()
        {
            return $"{nameof(TrademarkType)}.{Name}";
        }
    }
}
