/*
 * Lists the two defined price determinations for the base enumeration; Undefined is left out,
 * since it is null.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
    public class PriceDeterminations
        : Enumeration<PriceDetermination>
    {
        public static IEnumerable<PriceDetermination> Values { get; }

        public PriceDeterminations()
            : base(Values)
        {
        }

        /// <summary>
        /// Fills Values once, before any instance constructor hands it to the base.
        /// </summary>
        static PriceDeterminations()
        {
            if (Values == null)
            {
                Values = new List<PriceDetermination>
                {
                    PriceDetermination.OriginalPrice,
                    PriceDetermination.AvailableUnderSubscription
                };
            }
        }
    }
}
