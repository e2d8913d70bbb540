using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Converter from object type PriceDetermination to T_PriceDeterminationResult.
    /// </summary>
    public class PriceDeterminationToBTAPriceDeterminationResultConverter : IConverter<PriceDetermination, T_PriceDeterminationResult>
    {
        T_PriceDeterminationResult IConverter<PriceDetermination, T_PriceDeterminationResult>.Convert(PriceDetermination source)
        {
            // The == operator is used, so a match depends on the operator that EnumerationValue
            // defines, or on the reference when it defines none.
            if (source == PriceDetermination.OriginalPrice)
            {
                return T_PriceDeterminationResult.OriginalAssetPrice;
            }
            else if (source == PriceDetermination.AvailableUnderSubscription)
            {
                return T_PriceDeterminationResult.AvailableUnderSubscription;
            }
            else
            {
                // Handle PriceDetermination.Undefined or any other option we can not manage for now
                return T_PriceDeterminationResult.Undefined;
            }
        }
    }
}
