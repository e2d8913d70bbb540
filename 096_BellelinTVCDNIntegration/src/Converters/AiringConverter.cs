/*
 * Turns a BTA extended program schedule into a list of airing models. Only the first entry of the
 * schedule list is read: its program details are indexed by Reference, and each schedule detail is
 * paired with its matching program detail and wrapped in an AiringDataModel. The program itself is
 * converted later, on first read of each airing's ProgramObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.CDNIntegration.Model;

namespace Bellelin.TV.CDNIntegration.Converters
{
    public class AiringConverter : BaseConverter<BTA.Model.T_ExtendedProgramSchedulev2, ICollection<IAiringDataModel>>
    {
		public AiringConverter(IConverter<ProgramDetailv2, IProgramDataModel> programConverter)
		{
			this.ProgramConverter = programConverter ?? throw new ArgumentNullException(nameof(programConverter));
		}

		protected IConverter<ProgramDetailv2, IProgramDataModel> ProgramConverter { get; }

		protected override ICollection<IAiringDataModel> Convert(T_ExtendedProgramSchedulev2 source)
		{
			IDictionary<string, ProgramDetailv2> programDetailsDictionary;
            List<IAiringDataModel> airings = new List<IAiringDataModel>();

			// A null source, a null or empty list, or missing schedule details all yield an empty
			// list, never null.
			if(source?.ProgramDataScheduleDataList?.Any() == true)
			{
				ProgramDataScheduleData programDataScheduleData = source.ProgramDataScheduleDataList[0];

				if(programDataScheduleData.ScheduleData?.ScheduleDetails != null)
				{
					programDetailsDictionary = new Dictionary<string, ProgramDetailv2>();

					if (programDataScheduleData?.ProgramData?.ProgramDetails != null)
					{
						// ToDictionary throws on a duplicate or null Reference, so program
						// references must be unique within the entry.
						programDetailsDictionary = programDataScheduleData.ProgramData.ProgramDetails.ToDictionary(pd => pd.Reference, pd => pd);
					}
					
					// Schedule details without a program reference are dropped, while an unmatched
					// reference keeps its airing with a null program detail.
					airings = programDataScheduleData.ScheduleData.ScheduleDetails.Where(s => s.ProgramReferenceNumber != null).Select(s => { ProgramDetailv2 programDetail; return Convert(s, programDetailsDictionary.TryGetValue(s.ProgramReferenceNumber, out programDetail) ? programDetail : null); }).ToList();
				}
			}
			
			return airings;
        }

		/// <summary>
		/// Returns null for a null schedule detail; a null program detail is allowed and left for
		/// AiringDataModel to handle.
		/// </summary>
		protected virtual IAiringDataModel Convert(ScheduleDetailv2 scheduleDetail, ProgramDetailv2 programDetail)
		{
			Model.AiringDataModel airing = null;

			if(scheduleDetail != null)
				airing = new Model.AiringDataModel(Tuple.Create(programDetail, scheduleDetail));

			return airing;
		}
    }
}
