/*
 * Turns an EPG meta element into a T_EPGMeta whose list pairs each Program child with the Schedule
 * child that follows it. Children are read in document order through the injected filtering
 * converter, called with true for a Program and false for a Schedule; Convert just forwards to the
 * virtual Parse, which a subclass can override.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class EPGMetaConverter : ConverterBase<XElement, T_EPGMeta>
    {
        private readonly IBoolFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PIPEDSCHEDULE_DetailLeveledConverter;

        public EPGMetaConverter(IBoolFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedSchedule_DetailLeveledConverter)
        {
            _PIPEDSCHEDULE_DetailLeveledConverter = pipedSchedule_DetailLeveledConverter ?? throw new ArgumentNullException(nameof(pipedSchedule_DetailLeveledConverter));
        }

        protected override T_EPGMeta Convert(XElement element)
        {
            return Parse(element);
        }

        protected virtual T_EPGMeta Parse(XElement element)
        {
            T_EPGMeta epgMeta = null;
            if (element != null)
            {
                epgMeta = new T_EPGMeta();
                // The list is created only when a Program child exists, which guarantees it is
                // there for the Add below; with no Program child it is never assigned here.
                if (element.Elements("Program").Any())
                    epgMeta.ProgramScheduleList = new List<MetaProgramSchedule>();
                MetaProgramSchedule programSchedule = null;
                foreach (XElement elem in element.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "Program":
                            programSchedule = new MetaProgramSchedule();
                            epgMeta.ProgramScheduleList.Add(programSchedule);
                            programSchedule.Program = _PIPEDSCHEDULE_DetailLeveledConverter.Convert(elem, true); break;
                        case "Schedule":
                            // A Schedule before any Program is dropped, and a second Schedule
                            // replaces the first: Program, Schedule, Schedule, Program gives two
                            // pairs, the first holding the second Schedule and the last holding
                            // none.
                            if (programSchedule is not null)
                                programSchedule.Schedule = _PIPEDSCHEDULE_DetailLeveledConverter.Convert(elem, false); break;
                        default: break;
                    }
                }

                foreach (XAttribute attrib in element.Attributes())
                {
                    switch (attrib.Name.ToString())
                    {
                        default: break;
                    }
                }
            }
            return epgMeta;
        }
    }
}
#nullable disable
