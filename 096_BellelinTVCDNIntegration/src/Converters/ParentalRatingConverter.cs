/*
 * Maps a VChipRating to the data model's ParentalRating through a single shared instance.
 */
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.CDNIntegration.Converters
{
	public class ParentalRatingConverter : BaseConverter<VChipRating, ParentalRating>
	{
		private ParentalRatingConverter()
		{
		}

		protected override ParentalRating Convert(BTA.Model.VChipRating vchipRating)
		{
			ParentalRating result = null;

			// Only NotRated, R10, R12, R16 and R18 are mapped; any other value returns null, so
			// callers must accept a null rating.
			if(vchipRating == BTA.Model.VChipRating.NotRated)
			{
				result = DataModel.ParentalRating.Unrated;
			}
			else if(vchipRating == BTA.Model.VChipRating.R10)
			{
				result = DataModel.ParentalRating.Rated10;
			}
			else if(vchipRating == BTA.Model.VChipRating.R12)
			{
				result = DataModel.ParentalRating.Rated12;
			}
			else if(vchipRating == BTA.Model.VChipRating.R16)
			{
				result = DataModel.ParentalRating.Rated16;
			}
			else if(vchipRating == BTA.Model.VChipRating.R18)
			{
				result = DataModel.ParentalRating.Rated18;
			}

			return result;
		}

		/// <summary>
		/// The constructor is private, so this is the only instance.
		/// </summary>
		public static readonly ParentalRatingConverter Instance = new ParentalRatingConverter();
    }
}
