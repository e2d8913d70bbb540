/*
 * Builds a T_ExtendedProgramSchedulev2 from an XML element, reading three integer counters and
 * grouping ProgramData and ScheduleData children into pairs. Each ProgramData child opens a new
 * ProgramDataScheduleData, and each ScheduleData child fills the pair opened last, so the pairing
 * depends on document order. The two kinds of child go to separate injected parsers of the same
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class ExtendedProgramSchedulev2Parser : ParserBase<XElement, T_ExtendedProgramSchedulev2>
	{
		private readonly IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleProgram_DetailLeveledParser;
		private readonly IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleSchedule_DetailLeveledParser;

		public ExtendedProgramSchedulev2Parser(IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleProgram_DetailLeveledParser, IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleSchedule_DetailLeveledParser)
		{
			if (pipedScheduleProgram_DetailLeveledParser == null) throw new ArgumentNullException(nameof(pipedScheduleProgram_DetailLeveledParser));
			if (pipedScheduleSchedule_DetailLeveledParser == null) throw new ArgumentNullException(nameof(pipedScheduleSchedule_DetailLeveledParser));

			this._PipedScheduleProgram_DetailLeveledParser = pipedScheduleProgram_DetailLeveledParser;
			this._PipedScheduleSchedule_DetailLeveledParser = pipedScheduleSchedule_DetailLeveledParser;
		}

		protected override T_ExtendedProgramSchedulev2 Parse(XElement element)
		{
			T_ExtendedProgramSchedulev2 result = null;

			if (element != null)
			{
				result = new T_ExtendedProgramSchedulev2();

				// The list is created only when a ProgramData or ScheduleData child exists, so Add
				// below never meets a null list; without such children it stays null.
				if (element.Elements().Any(e => e.Name == "ProgramData" || e.Name == "ScheduleData"))
				{
					result.ProgramDataScheduleDataList = new List<ProgramDataScheduleData>();
				}

				// Holds the pair opened most recently and is carried across loop iterations.
				ProgramDataScheduleData programDataScheduleData = null;

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "Airings":
							result.AiringsCountByServer = int.Parse(element_i.Value);
							break;
						case "Programs":
							result.ProgramsCountByServer = int.Parse(element_i.Value);
							break;
						case "TotalAirings":
							result.TotalAiringsCountByServer = int.Parse(element_i.Value);
							break;
						case "ProgramData":
							programDataScheduleData = new ProgramDataScheduleData();
							programDataScheduleData.ProgramData = this._PipedScheduleProgram_DetailLeveledParser.Parse(element_i);
							result.ProgramDataScheduleDataList.Add(programDataScheduleData);
							break;
						case "ScheduleData":
							// A ScheduleData with no earlier ProgramData gets its own pair with no
							// ProgramData; for example, S1, P1, S2 gives [(null, S1), (P1, S2)].
							if (programDataScheduleData == null)
							{
								programDataScheduleData = new ProgramDataScheduleData();
								result.ProgramDataScheduleDataList.Add(programDataScheduleData);
							}

							// A second ScheduleData after the same ProgramData overwrites the
							// first: P1, S1, S2 yields the single pair (P1, S2).
							programDataScheduleData.ScheduleData = this._PipedScheduleSchedule_DetailLeveledParser.Parse(element_i);
							break;
					}
				}

				foreach (var element_a in element.Attributes())
				{
					element_a.Name.ToString();
				}
			}

			return result;
		}
	}
}
