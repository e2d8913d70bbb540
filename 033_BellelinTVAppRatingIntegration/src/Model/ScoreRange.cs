/*
 * Fixed score range that AppRatingService.GetScoreRange returns. Start and End are both zero and
 * both are included, so the range holds exactly the single value 0.
 */
using Bellelin.Core.Range;
using Bellelin.TV.AppRating.Model;
using Bellelin.TV.AppRating.Model.Enumerations;
using Bellelin.TV.AppRating.Services;
using Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.AppRatingIntegration.Model
{
	public class ScoreRange : IRange<uint>
	{
		public uint Start
		{
			get
			{
				return 0;
			}
		}

		public uint End
		{
			get
			{
				return 0;
			}
		}

		public bool IsStartIncluded
		{
			get
			{
				return true;
			}
		}

		public bool IsEndIncluded
		{
			get
			{
				return true;
			}
		}
	}
}
