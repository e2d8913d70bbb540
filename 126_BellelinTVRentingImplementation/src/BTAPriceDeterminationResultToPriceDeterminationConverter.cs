/*
 * Maps a BTA price-determination result to the API's PriceDetermination: original asset price and
 * available-under-subscription have direct counterparts, and every other value becomes Undefined.
 */
using System;
using System.Text;
using Bellelin.TV.Renting.API;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.BTA.Bridge;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Converts <see cref="T_PriceDeterminationResult"/> to <see cref="PriceDetermination"/>
	/// </summary>
	public class BTAPriceDeterminationResultToPriceDeterminationConverter : IConverter<T_PriceDeterminationResult, PriceDetermination>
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

			// Any other source value falls through to here instead of throwing.
			return PriceDetermination.Undefined;
		}
	}
}
