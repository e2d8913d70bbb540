/*
 * Maps the five known V-chip ratings (not rated, 10, 12, 16, 18) to the matching parental rating.
 */
namespace Bellelin.TV.CDNIntegration.Converters
{
	using Core.Conversion;
	using System;
	using TV.DataModel;
	using TVCDN.SDK.Model;

	public class ParentalRatingConverter
		: IConverter<VChipRating, ParentalRating>
	{
		ParentalRating IConverter<VChipRating, ParentalRating>.Convert(VChipRating vchipRating)
		{
			// Stays null when no listed rating matches, and the program converter stores that null
			// as the program's rating.
			ParentalRating result = null;

			if (vchipRating == VChipRating.NotRated)
				result = ParentalRating.Unrated;
			else if (vchipRating == VChipRating.R10)
				result = ParentalRating.Rated10;
			else if (vchipRating == VChipRating.R12)
				result = ParentalRating.Rated12;
			else if (vchipRating == VChipRating.R16)
				result = ParentalRating.Rated16;
			else if (vchipRating == VChipRating.R18)
				result = ParentalRating.Rated18;

			return result;
		}
	}
}
