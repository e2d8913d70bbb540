/*
 * Enumeration over the predefined price determinations. The static constructor fills the shared
 * Values list once, and every instance hands that list to the base.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Price Determinations Enumeration
    /// </summary>
    public class PriceDeterminations : Enumeration<PriceDetermination>
    {
        #region Fields

        public static IEnumerable<PriceDetermination> Values { get; }

        #endregion

        #region Constructors

        static PriceDeterminations()
        {

            if (Values == null)
            {
                // Only the two real instances are listed. Undefined is null and is not included.
                Values = new List<PriceDetermination>
                    {
                    PriceDetermination.OriginalPrice,
                    PriceDetermination.AvailableUnderSubscription,
                };
            }
        }

        /// <summary>
        /// Every instance reuses the same static list.
        /// </summary>
        public PriceDeterminations() : base(Values)
        {
        }

        #endregion
    }
}
