/*
 * Turns one XML element into a T_PIPEDSCHEDULE_DetailLeveled by reading its detailLevelEPG
 * attribute and then its text payload. If the element holds a CDATA node, the trimmed CDATA text
 * is parsed: the isProgramInfo flag sends it either to the injected TextToProgramsParser, giving
 * ProgramDetails, or to BTAProgramScheduleParsev2.ParseScheduleDetails, giving ScheduleDetails.
 * Without CDATA, the element's whole text is kept unparsed in Data. A null element gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class PIPEDSCHEDULE_DetailLeveledParser :
        BTAParserBase, IBoolFilteringParser<XElement, T_PIPEDSCHEDULE_DetailLeveled>
    {
        protected virtual IParser<string, List<ProgramDetailv2>> TextToProgramsParser { get; }

        public PIPEDSCHEDULE_DetailLeveledParser(
            IParser<string, List<ProgramDetailv2>> textToProgramsParser)
        {
            this.TextToProgramsParser = textToProgramsParser ?? throw new ArgumentNullException(nameof(textToProgramsParser));
        }

        public T_PIPEDSCHEDULE_DetailLeveled Parse(XElement element, bool isProgramInfo)
        {
            T_PIPEDSCHEDULE_DetailLeveled ret = null;

            if (element != null)
            {
                ret = new T_PIPEDSCHEDULE_DetailLeveled();
                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                    }
                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "detailLevelEPG":
                            ret.DetailLevelEPG = at.Value;
                            break;
                    }

                // Only the first CDATA node is used, and on this branch any plain text beside it
                // is not read.
                var cdata = element.Nodes().FirstOrDefault(n => n.NodeType == System.Xml.XmlNodeType.CDATA) as XCData;
                if (cdata == null)
                    ret.Data = element.Value;
                else
                {
                    var text = cdata.Value.Trim();
                    if (isProgramInfo)
                        ret.ProgramDetails = this.TextToProgramsParser.Parse(text);
                    else
                    {
                        // Removes a leading SCHEDULE keyword so only the schedule body reaches
                        // ParseScheduleDetails; for example "SCHEDULE 1 2" becomes "1 2". The
                        // check is case-sensitive.
                        if (text.StartsWith("SCHEDULE"))
                            text = text.Substring("SCHEDULE".Length).Trim();
                        ret.ScheduleDetails = BTAProgramScheduleParsev2.ParseScheduleDetails(text);
                    }
                }
            }

            return ret;
        }
    }
}
