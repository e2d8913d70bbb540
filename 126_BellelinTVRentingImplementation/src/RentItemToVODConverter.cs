/*
 * Casts a rent item to RentVOD and returns the same instance. A null item or any other item type
 * yields null.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Converter from RentItem to VOD
    /// </summary>
    [System.Obsolete("2020/04/02: Will be removed in the near future.")]
    public class RentItemToVODConverter : IConverter<IRentItem, RentVOD>
    {
        RentVOD IConverter<IRentItem, RentVOD>.Convert(IRentItem source)
        {
            RentVOD rentVOD = source as RentVOD;
            if (rentVOD == null)
            {
                return null;
            }

            return rentVOD;
        }
    }
}
