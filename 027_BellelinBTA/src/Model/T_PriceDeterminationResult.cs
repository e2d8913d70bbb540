/*
 * Defines the two price determination outcomes as BaseEnumeration singletons whose names differ
 * from their field names. Values returns a copy of the list, which leaves out Undefined.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public sealed class T_PriceDeterminationResult : BaseEnumeration
    {
        #region Protected static properties

        public static readonly T_PriceDeterminationResult Undefined = null;   // Avoid a undefined static property
        public static readonly T_PriceDeterminationResult OriginalAssetPrice = new T_PriceDeterminationResult("OriginalAssetPriceValid");
        public static readonly T_PriceDeterminationResult AvailableUnderSubscription = new T_PriceDeterminationResult("AssetPriceOverridenByPackagePrice");

        /// <summary>
        /// Static initializers run in textual order, so this field must stay below the two
        /// instances. Placed above them, it would capture two nulls.
        /// </summary>
        private static readonly List<T_PriceDeterminationResult> _Values = new List<T_PriceDeterminationResult> {OriginalAssetPrice, AvailableUnderSubscription};

        #endregion

        #region Protected constructors

        private T_PriceDeterminationResult(string name)
            : base(name)
        {
        }

        #endregion Protected constructors

        #region Public and overriden properties
        public static IEnumerable<T_PriceDeterminationResult> Values { get { return _Values.ToArray(); } }
        #endregion Public and overriden properties
    }
}
