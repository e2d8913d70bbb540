/*
 * Turns an EPG meta element into a T_EPGMeta holding a list of program/schedule pairs. Each
 * Program child starts a new pair parsed by the first injected parser, and a following Schedule
 * child is parsed by the second parser and attached to that pair. Pairing relies on document
 * order, since the loop keeps only the most recent pair in a local variable.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class EPGMetaParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_EPGMeta>
	{
		private readonly IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleProgram_DetailLeveledParser;
		private readonly IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleSchedule_DetailLeveledParser;
		
		/// <summary>
		/// Both dependencies share a type but are kept apart so that Program and Schedule elements
		/// can be parsed differently; null for either throws at construction.
		/// </summary>
		public EPGMetaParser(IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleProgram_DetailLeveledParser, IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleSchedule_DetailLeveledParser)
		{
			_PipedScheduleProgram_DetailLeveledParser = pipedScheduleProgram_DetailLeveledParser ?? throw new ArgumentNullException("pipedScheduleProgram_DetailLeveledParser");
			_PipedScheduleSchedule_DetailLeveledParser = pipedScheduleSchedule_DetailLeveledParser ?? throw new ArgumentNullException("pipedScheduleSchedule_DetailLeveledParser");
		}

		protected override Bellelin.BTA.Model.T_EPGMeta Parse(XElement element)
		{
            Bellelin.BTA.Model.T_EPGMeta result = null;
			if(element != null)
			{
                result = new Bellelin.BTA.Model.T_EPGMeta();

                // The list is created only when at least one Program child exists, so an element
                // without one leaves ProgramScheduleList unassigned here; the Program case below
                // relies on this list being present.
                if (element.Elements("Program").Any())
                    result.ProgramScheduleList = new System.Collections.Generic.List<MetaProgramSchedule>();
                
                MetaProgramSchedule _currentProgramSchedule = null;
                foreach (var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "Program":
					{
                            _currentProgramSchedule = new MetaProgramSchedule();
                            result.ProgramScheduleList.Add(_currentProgramSchedule);
                            
                            _currentProgramSchedule.Program = _PipedScheduleProgram_DetailLeveledParser.Parse(childElement);
                            break;
					}
						case "Schedule":
					{
						// A Schedule with no earlier Program is ignored, and a second Schedule
						// after the same Program replaces the first: Program A, Schedule X,
						// Schedule Y gives A with schedule Y.
						if (_currentProgramSchedule != null)
                        {
                            _currentProgramSchedule.Schedule = _PipedScheduleSchedule_DetailLeveledParser.Parse(childElement);
                        }
                            break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
					}
				}
			}
			
			return result;
		}
	}
}
