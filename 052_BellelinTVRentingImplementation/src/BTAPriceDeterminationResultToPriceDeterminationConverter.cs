/*
 * Maps a BTA price determination result onto the local PriceDetermination values, checking the two
 * known results in turn.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Renting.Implementation
{
    public class BTAPriceDeterminationResultToPriceDeterminationConverter :
        IConverter<T_PriceDeterminationResult, PriceDetermination>
    {
        PriceDetermination IConverter<T_PriceDeterminationResult, PriceDetermination>.Convert(T_PriceDeterminationResult source)
        {
            if (source == T_PriceDeterminationResult.OriginalAssetPrice)
            {
                return PriceDetermination.OriginalPrice;
            }

            if (source == T_PriceDeterminationResult.AvailableUnderSubscription)
            {
                return PriceDetermination.AvailableUnderSubscription;
            }

            // Any other result gives Undefined, which is null because it is the default of a
            // class.
            return PriceDetermination.Undefined;
        }
    }
}
