/*
 * Translates a PriceDetermination into the BTA result type, mapping the two known values one to
 * one and everything else to Undefined.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Converts a price determination.
	/// </summary>
	public class PriceDeterminationToBTAPriceDeterminationResultConverter : IConverter<PriceDetermination, T_PriceDeterminationResult>
	{
		/// <summary>
		/// Each check uses ==, so a match depends on how PriceDetermination defines equality.
		/// </summary>
		T_PriceDeterminationResult IConverter<PriceDetermination, T_PriceDeterminationResult>.Convert(PriceDetermination source)
		{
			// ReSharper disable once PossibleUnintendedReferenceComparison
			if (source == PriceDetermination.OriginalPrice)
			{
				return T_PriceDeterminationResult.OriginalAssetPrice;
			}

			// ReSharper disable once PossibleUnintendedReferenceComparison
			if (source == PriceDetermination.AvailableUnderSubscription)
			{
				return T_PriceDeterminationResult.AvailableUnderSubscription;
			}

			// Reached for any value other than the two checked above.
			return T_PriceDeterminationResult.Undefined;
		}
	}
}
