/*
 * A score range fixed at start 0 and end 0, with both ends included.
 */
using Bellelin.Core.Range;

namespace Bellelin.TV.AppRatingIntegration.Model
{
	public class ScoreRange : IRange<uint>
	{
		public uint Start => 0;

		public uint End => 0;

		public bool IsStartIncluded => true;

		public bool IsEndIncluded => true;
	}
}
