/*
 * Read-only parental control state: enable flag, PIN, separate rating limits for programs and
 * VODs, and visibility options.
 */
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.DataModel
{
	public interface IParentalControlSettings
	{
		bool Enabled { get; }
		string PIN { get; }
		ParentalRating RatingForPrograms { get; }
		ParentalRating RatingForVODs { get; }
		bool ShowUnratedShows { get; }
		bool ShowAllTitles { get; }
	}
}
