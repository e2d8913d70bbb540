/*
 * Turns an XML schedule element into a T_ProgramSchedulev2 that holds the Airings and Programs
 * counts and a list of ProgramData/ScheduleData pairs. Two detail-leveled parsers are injected,
 * one for program text and one for schedule text. Each ProgramData element is parsed together with
 * the sibling that directly follows it. ScheduleData elements are read only through that pairing
 * and never on their own.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ProgramSchedulev2Parser : ParserBase<XElement, T_ProgramSchedulev2>
    {
        private readonly IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleDetailLeveledProgramParser;
        private readonly IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleDetailLeveledScheduleParser;

        public ProgramSchedulev2Parser(IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleDetailLeveledProgramParser,
                                                IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleDetailLeveledScheduleParser)
        {
            this._PipedScheduleDetailLeveledProgramParser = pipedScheduleDetailLeveledProgramParser ?? throw new ArgumentNullException("pipedScheduleDetailLeveledProgramParser");
            this._PipedScheduleDetailLeveledScheduleParser = pipedScheduleDetailLeveledScheduleParser ?? throw new ArgumentNullException("pipedScheduleDetailLeveledScheduleParser");
        }

        protected override T_ProgramSchedulev2 Parse(XElement element)
        {
            T_ProgramSchedulev2 returnValue = null;
            if (element != null)
            {
                returnValue = new T_ProgramSchedulev2();
                string name;
                foreach (XElement xElement in element.Elements())
                {
                    name = xElement.Name.ToString();
                    switch (name)
                    {
                        case "Airings":
                            // Count values go through int.Parse uncaught, so an empty or
                            // non-numeric count throws out of Parse.
                            returnValue.Airings = int.Parse(xElement.Value) ;
                            break;
                        case "Programs":
                            returnValue.Programs = int.Parse(xElement.Value) ;
                            break;
                        case "ProgramData":
                            // The pairing depends on document order because
                            // ElementsAfterSelf().First() is the next sibling. It throws
                            // InvalidOperationException when ProgramData is the last child, before
                            // the name check below can run.
                            XElement scheduleData = xElement.ElementsAfterSelf().First() ;
                            if (scheduleData.Name.ToString() != "ScheduleData")
                                throw new NotSupportedException("Xml is not formatted according to xsd. Every ProgramData element should be followed by a ScheduleData element.");
                            // Pairs are added in the order the ProgramData elements appear. The
                            // program half goes to the first parser and the schedule half to the
                            // second, so swapping the constructor arguments would swap the modes.
                            returnValue.Add(new T_ProgramSchedulev2.ProgramDataScheduleData() {
                                ProgramData = _PipedScheduleDetailLeveledProgramParser.Parse(xElement),
                                ScheduleData = _PipedScheduleDetailLeveledScheduleParser.Parse(scheduleData)
                            });
                            break;
                        // Skipped because each ScheduleData was already parsed together with the
                        // ProgramData before it.
                        case "ScheduleData":
                            break;
                    }
                }
                foreach (XAttribute xAttribute in element.Attributes())
                {
                    name = xAttribute.Name.ToString();
                }
            }
            return returnValue;
        }


    }
}
