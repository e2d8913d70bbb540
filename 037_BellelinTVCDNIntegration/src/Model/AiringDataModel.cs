/*
 * Extends the shared airing model with the EPG start time and an optional schedule trail id.
 */
namespace Bellelin.TV.CDNIntegration.Model
{
	using System;
	using TV;
	using TV.DataModel;

	public class AiringDataModel
		: TV.DataModel.AiringDataModel
	{
		public AiringDataModel(string id)
			: base(id)
		{
		}

		public DateTime EPGStart { get; set; }

		public UInt64? ScheduleTrailId { get; set; }
	}
}
