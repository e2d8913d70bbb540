/*
 * Parses a version-2 extended schedule element: Airings, Programs and TotalAirings children give
 * server counts, and ProgramData and ScheduleData children are paired into ProgramDataScheduleData
 * entries through one injected piped-schedule parser, called with true for program data and false
 * for schedule data. A null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Extenstions;

namespace Bellelin.BTA.Parsers
{
	public class ExtendedProgramSchedulev2Parser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_ExtendedProgramSchedulev2>
	{
			private IBoolFilteringParser<XElement, Bellelin.BTA.Model.T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleDetailsLeveledParser;

			public ExtendedProgramSchedulev2Parser(
				IBoolFilteringParser<XElement, Bellelin.BTA.Model.T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleDetailsLeveledParser
				)
			{
				_PipedScheduleDetailsLeveledParser = pipedScheduleDetailsLeveledParser ?? throw new System.ArgumentNullException("pipedScheduleDetailsLeveledParser");
			}

			public Bellelin.BTA.Model.T_ExtendedProgramSchedulev2 Parse(System.Xml.Linq.XElement element)
			{
				Bellelin.BTA.Model.T_ExtendedProgramSchedulev2 returnT_ExtendedProgramSchedulev2 = null;
				if (element != null)
				{
					returnT_ExtendedProgramSchedulev2 = new Bellelin.BTA.Model.T_ExtendedProgramSchedulev2();

					Model.ProgramDataScheduleData pd = null;

					// The list exists only when at least one ProgramData or ScheduleData child is
					// present, which keeps it non-null whenever the loop below adds to it.
					if (element.Elements().Any(e => e.Name == "ProgramData" || e.Name == "ScheduleData"))
					{
						returnT_ExtendedProgramSchedulev2.ProgramDataScheduleDataList = new List<Model.ProgramDataScheduleData>();
					}

					//Elements
					foreach (System.Xml.Linq.XElement subElement in element.Elements())
					{
						switch (subElement.Name.ToString())
				        {
							case "Airings":
							 	// int.Parse throws FormatException on non-numeric text, which
							 	// aborts the whole parse.
							 	returnT_ExtendedProgramSchedulev2.AiringsCountByServer = int.Parse(subElement.Value);
							  break;
							case "Programs":
							 	returnT_ExtendedProgramSchedulev2.ProgramsCountByServer = int.Parse(subElement.Value);
							  break;
							case "TotalAirings":
							 	returnT_ExtendedProgramSchedulev2.TotalAiringsCountByServer = int.Parse(subElement.Value);
							  break;
							 case "ProgramData":
							 	// Each ProgramData opens a new entry that later ScheduleData
							 	// children attach to.
							 	pd = new Model.ProgramDataScheduleData();
							 	pd.ProgramData = _PipedScheduleDetailsLeveledParser.Parse(subElement, true);
							 	returnT_ExtendedProgramSchedulev2.ProgramDataScheduleDataList.Add(pd);
							 break;
							 case "ScheduleData":
							 	// A ScheduleData that precedes every ProgramData gets an entry of
							 	// its own with ProgramData unset; after that, further ScheduleData
							 	// overwrite the same entry. Example: ScheduleData, ProgramData,
							 	// ScheduleData yields two entries, the first holding only schedule
							 	// data.
							 	if (pd == null)
							 	{
							 		pd = new Model.ProgramDataScheduleData();
							 		returnT_ExtendedProgramSchedulev2.ProgramDataScheduleDataList.Add(pd);
							 	}
							 	pd.ScheduleData = _PipedScheduleDetailsLeveledParser.Parse(subElement, false);
							 break;
						}
					}
					foreach (System.Xml.Linq.XAttribute att in element.Attributes())
					{
						switch (att.Name.ToString())
				        {
							default:
							 break;
						}
					}		
				}

				return returnT_ExtendedProgramSchedulev2;				
		}
	}
}
