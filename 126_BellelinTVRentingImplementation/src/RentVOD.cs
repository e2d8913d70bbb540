/*
 * Obsolete VOD rent item that extends VODVariant with a list of variants and a rental period.
 * RentItemToVODConverter casts rent items to this type.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Concrete Implementatiojn.
    /// </summary>
    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class RentVOD : VODVariant, IVOD
    {
        public IEnumerable<IVODVariant> Variants { get; set; }

        public TimeSpan RentalPeriod { get; set; }
    }
}
