/*
 * Builds airing models from a CDN extended program schedule. Program details of the first schedule
 * entry are indexed by reference, and each schedule detail naming a program reference is paired
 * with its program. The per-airing overload creates the airing, hands the program to the injected
 * converter, then overrides its runtime with the scheduled duration.
 */
namespace Bellelin.TV.CDNIntegration.Converters
{
	using Core.Conversion;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using TV.DataModel;
	using TVCDN.SDK.Model;
	using Model = Bellelin.TV.CDNIntegration.Model;

	public class AiringConverter
		: IConverter<T_ExtendedProgramSchedulev2, ICollection<IAiringDataModel>>
	{
		protected virtual IConverter<ProgramDetailv2, IProgramDataModel> ProgramConverter { get; }

		public AiringConverter(IConverter<ProgramDetailv2, IProgramDataModel> programConverter)
		{
			ProgramConverter = programConverter ?? throw new ArgumentNullException(nameof(programConverter));
		}

		[Obsolete("2019-04-01 this method will go to protected virtual instead of public")]
		public virtual ICollection<IAiringDataModel> Convert(T_ExtendedProgramSchedulev2 source)
		{
			var result = new List<IAiringDataModel>();

			if (source != null
				&& source.ProgramDataScheduleDataList != null
				&& source.ProgramDataScheduleDataList.Count > 0)
			{
				// Only the first schedule entry is read; any later entries are ignored.
				var programScheduleData = source.ProgramDataScheduleDataList[0];

				if (programScheduleData.ScheduleData != null
					&& programScheduleData.ScheduleData.ScheduleDetails != null)
				{
					var programs = new Dictionary<string, ProgramDetailv2>();

					if (programScheduleData.ProgramData?.ProgramDetails != null)
					{
						// A duplicate or null Reference makes ToDictionary throw, and that
						// exception leaves this method because it sits outside the per-airing try.
						programs = programScheduleData
							.ProgramData
							.ProgramDetails
							.ToDictionary(
								pd => pd.Reference,
								pd => pd
							);
					}

					ProgramDetailv2 program = null;

					result = programScheduleData
						.ScheduleData
						.ScheduleDetails
						.Where(s => s.ProgramReferenceNumber != null)
						.Select(s => Convert(s, programs.TryGetValue(s.ProgramReferenceNumber, out program) ? program : null))
						.ToList();
				}
			}

			return result;
		}

		protected virtual IAiringDataModel Convert(ScheduleDetailv2 scheduleDetail, ProgramDetailv2 programDetail)
		{
			Model.AiringDataModel result = null;

			if (scheduleDetail != null)
			{
				// Any exception while building the airing is swallowed, so this returns null and
				// the list from the public Convert can hold null entries.
				try
				{
					// The id joins channel, program reference and start time (formatted
					// yyyyMMddHHmm) with dashes, e.g. channel 7 and reference A1 give 7-A1- plus
					// twelve digits.
					result = new Model.AiringDataModel(
						$"{scheduleDetail.ChannelExternalId}-{scheduleDetail.ProgramReferenceNumber}-{scheduleDetail.ProgramStartTime:yyyyMMddHHmm}"
					)
					{
						ChannelId = scheduleDetail.ChannelExternalId,
						ProgramObject = ProgramConverter.Convert(programDetail),
						EPGStart = scheduleDetail.ProgramStartTime,
						Start = scheduleDetail.ProgramStartTime,
						ScheduleTrailId = scheduleDetail.ScheduleTrailId
					};

					if (result.ProgramObject is ProgramDataModel idmProgram)
						idmProgram.RuntimeMinutes = scheduleDetail.DurationInMinutes;
				}
				catch (Exception)
				{
				}
			}

			return result;
		}

		ICollection<IAiringDataModel> IConverter<T_ExtendedProgramSchedulev2, ICollection<IAiringDataModel>>.Convert(T_ExtendedProgramSchedulev2 source)
		{
			return Convert(source);
		}
	}
}
