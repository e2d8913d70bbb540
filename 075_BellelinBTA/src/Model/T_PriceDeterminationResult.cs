/*
 * Enumerates price determination outcomes as sealed, type-safe instances. Each has a Name from its
 * field and an internal Value string that can differ from it greatly, such as
 * AvailableUnderSubscription with Value "AssetPriceOverridenByPackagePrice". Values holds the
 * three instances in declaration order, read-only. Undefined is null and is left out. Any lookup
 * from text must match Value exactly, not Name.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_PriceDeterminationResult
    {
        /// <summary></summary>
        public static readonly T_PriceDeterminationResult Undefined = null;
        /// <summary></summary>
        public static readonly T_PriceDeterminationResult OriginalAssetPrice =
            new T_PriceDeterminationResult(nameof(OriginalAssetPrice), "OriginalAssetPriceValid");
        /// <summary></summary>
        public static readonly T_PriceDeterminationResult AvailableUnderSubscription =
            new T_PriceDeterminationResult(nameof(AvailableUnderSubscription), "AssetPriceOverridenByPackagePrice");

        /// <summary></summary>
        public static readonly T_PriceDeterminationResult AssetNotSubscribed =
            new T_PriceDeterminationResult(nameof(AssetNotSubscribed), "AssetNotSubscribed");

        /// <summary></summary>
        public static readonly IEnumerable<T_PriceDeterminationResult> Values = new ReadOnlyCollection<T_PriceDeterminationResult>(
            new[]
            {
                OriginalAssetPrice,
                AvailableUnderSubscription,
                AssetNotSubscribed
            });

        /// <summary>
        /// Accepts only non-null strings; an empty string would still be allowed.
        /// </summary>
        private T_PriceDeterminationResult(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary></summary>
        internal string Value { get; }

        /// <summary></summary>
        public string Name { get; }

        /// <summary></summary>
        public override string ToString()
        {
            // Shows Name, so AvailableUnderSubscription prints
            // "T_PriceDeterminationResult.AvailableUnderSubscription", not its Value.
            return $"{nameof(T_PriceDeterminationResult)}.{this.Name}";
        }
    }
}
