/*
 * Pairs Program and Schedule children of an EPG meta element into MetaProgramSchedule entries,
 * using one injected piped-schedule parser whose boolean argument is true for program data and
 * false for schedule data. Each Program starts a new entry and a following Schedule attaches to
 * the most recent one. A null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class EPGMetaParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_EPGMeta>
	{
			private IBoolFilteringParser<XElement, Bellelin.BTA.Model.T_PIPEDSCHEDULE_DetailLeveled> _PIPEDSCHEDULE_DetailLeveledParser;

			public EPGMetaParser(
				IBoolFilteringParser<XElement, Bellelin.BTA.Model.T_PIPEDSCHEDULE_DetailLeveled> pipedSchedule_DetailLeveledParser
				)
			{
				_PIPEDSCHEDULE_DetailLeveledParser = pipedSchedule_DetailLeveledParser ?? throw new System.ArgumentNullException("pipedSchedule_DetailLeveledParser");
			}

			public Bellelin.BTA.Model.T_EPGMeta Parse(System.Xml.Linq.XElement element)
			{
				Bellelin.BTA.Model.T_EPGMeta returnT_EPGMeta = null;
				if (element != null)
				{
					returnT_EPGMeta = new Bellelin.BTA.Model.T_EPGMeta();

					// The list is created only when a Program child exists; otherwise
					// ProgramScheduleList stays null and the loop below never adds to it.
					if (element.Elements("Program").Any())
					{
						returnT_EPGMeta.ProgramScheduleList = new List<Model.MetaProgramSchedule>();
					}

					//Elements
					var elements = element.Elements();

					if (elements != null)
					{
						Model.MetaProgramSchedule mps = null;
						
						foreach (System.Xml.Linq.XElement subElement in elements)
						{
							var subElementName = subElement.Name.ToString();
				        	switch (subElementName)
				        	{
							case "Program":
								mps = new Model.MetaProgramSchedule();
								returnT_EPGMeta.ProgramScheduleList.Add(mps);
								// The entry is added before its program is parsed, so it is in the
								// list even while its Schedule is still missing.
								mps.Program = _PIPEDSCHEDULE_DetailLeveledParser.Parse(subElement, true);								
								break;
							case "Schedule":
								// A Schedule before any Program is dropped, and a second Schedule
								// after the same Program replaces the first: Program, Schedule,
								// Schedule gives one entry holding the last schedule.
								if (mps != null)
								{
									mps.Schedule = _PIPEDSCHEDULE_DetailLeveledParser.Parse(subElement, false);
								}
								break;
							default:
								break;
							}
						}
					}

					//Attributes
					var atts = element.Attributes();
					if (atts != null)
					{
						foreach (System.Xml.Linq.XAttribute att in atts)
						{
							var attName = att.Name.ToString();
				        	switch (attName)
				        	{
								default:
								break;
							}
						}
					}		
				}

				return returnT_EPGMeta;				
		}
	}
}
