/*
 * Turns an XML element that carries a detail level attribute and a block of piped text into a
 * T_PIPEDSCHEDULE_DetailLeveled. Each instance works in one of two modes, holding either
 * program-detail list parsers or schedule-detail list parsers, and _IsProgramParser records which.
 * Parse reads detailLevelEPG first, then looks for a CDATA child and hands its trimmed text to the
 * first list parser whose DetailLevel value equals that attribute. Without a CDATA child, the
 * element's plain text is kept in Data and no list parser runs.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class PIPEDSCHEDULE_DetailLeveledParser : ParserBase<XElement, T_PIPEDSCHEDULE_DetailLeveled>
    {
        /// <summary>
        /// Set by whichever constructor is used. True means only _ProgramDetailsParsers is
        /// assigned, and false means only _ScheduleDetailsParsers is, so the other field stays
        /// null.
        /// </summary>
        private readonly bool _IsProgramParser;
        private readonly IEnumerable<StringToListOfScheduleDetailv2Parser> _ScheduleDetailsParsers;
        private readonly IEnumerable<StringToListOfProgramDetailv2Parser> _ProgramDetailsParsers;

        public PIPEDSCHEDULE_DetailLeveledParser(IEnumerable<StringToListOfProgramDetailv2Parser> programDetailsParsers)
        {
            this._ProgramDetailsParsers = programDetailsParsers ?? throw new ArgumentNullException("programDetailsParsers");
            this._IsProgramParser = true;
        }

        public PIPEDSCHEDULE_DetailLeveledParser(IEnumerable<StringToListOfScheduleDetailv2Parser> scheduleDetailsParsers)
        {
            this._ScheduleDetailsParsers = scheduleDetailsParsers ?? throw new ArgumentNullException("scheduleDetailsParsers");
            this._IsProgramParser = false;
        }

        protected override T_PIPEDSCHEDULE_DetailLeveled Parse(XElement element)
        {
            T_PIPEDSCHEDULE_DetailLeveled returnValue = null;
            if (element != null)
            {
                returnValue = new T_PIPEDSCHEDULE_DetailLeveled();
                string name;
                foreach (XElement xElement in element.Elements())
                {
                    name = xElement.Name.ToString();
                }
                // Attributes are read before the CDATA node because DetailLevelEPG, set here,
                // chooses the list parser below. If the attribute is absent, DetailLevelEPG keeps
                // its default value.
                foreach (XAttribute xAttribute in element.Attributes())
                {
                    name = xAttribute.Name.ToString();
                    if (name == "detailLevelEPG")
                    {
                        returnValue.DetailLevelEPG = xAttribute.Value;
                    }
                }
                XCData xData = element.Nodes().FirstOrDefault(n => n.NodeType== System.Xml.XmlNodeType.CDATA) as XCData;
                if (xData == null)
                {
                    returnValue.Data = element.Value ;
                }
                else
                {
                    string lines = xData.Value.Trim();
                    if (_IsProgramParser)
                    {
                        // First throws InvalidOperationException when no parser's
                        // DetailLevel.Value matches the attribute. The cast reaches Parse through
                        // IParser because the override in these classes is protected.
                        returnValue.ProgramDetails = ((IParser<string, List<ProgramDetailv2>>)_ProgramDetailsParsers.First(p => p.DetailLevel.Value == returnValue.DetailLevelEPG))
                            .Parse(lines);
                    }
                    else
                    {
                        // A leading SCHEDULE keyword is stripped, so "SCHEDULE\n1|PR1|..." becomes
                        // "1|PR1|...", and the keyword is not passed to the line parser as a
                        // record.
                        if (lines.StartsWith("SCHEDULE"))
                        {
                            lines = lines.Substring("SCHEDULE".Length).Trim();
                        }
                        returnValue.ScheduleDetails = ((IParser<string, List<ScheduleDetailv2>>)_ScheduleDetailsParsers.First(p => p.DetailLevel.Value == returnValue.DetailLevelEPG))
                            .Parse(lines);
                    }
                }
            }
            // Null only when element was null.
            return returnValue;
        }

    }
}
