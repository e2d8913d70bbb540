/*
 * Converts an XML element into a T_EPGMeta whose list pairs each Program child with the Schedule
 * child that follows it. Both kinds of child go to the shared piped-schedule converter, with true
 * for program data and false for schedule data, so the parsed details come from the pipe-delimited
 * text inside them.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// Represents a convertor that converts an <see cref="XElement"/> to a <see cref="T_EPGMeta"/> instance.
    /// </summary>
    public class EPGMetaConverter : ConverterBase, IConverter<XElement, T_EPGMeta>
    {
        #region Protected members

        private IBoolFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PIPEDSCHEDULE_DetailLeveledConverter;

        #endregion

        #region Constructors/Destructors

        public EPGMetaConverter(IBoolFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedSchedule_DetailLeveledConverter)
        {
            // Null is rejected here, so Parse can call the converter without checking it.
            _PIPEDSCHEDULE_DetailLeveledConverter = pipedSchedule_DetailLeveledConverter ?? throw new ArgumentNullException(nameof(pipedSchedule_DetailLeveledConverter));
        }

        #endregion

        #region IConverter implementation

        T_EPGMeta IConverter<XElement, T_EPGMeta>.Convert(XElement input)
        {
            return Parse(input);
        }
        #endregion

        #region Protected methods

        protected virtual T_EPGMeta Parse(XElement element)
        {
            T_EPGMeta root = null;
            if (element != null)
            {
                root = new T_EPGMeta();
                // The list is created only when a Program child exists and stays null otherwise.
                // That is enough, because only the Program case adds to it.
                if (element.Elements("Program").Any())
                {
                    root.ProgramScheduleList = new List<MetaProgramSchedule>();
                }

                MetaProgramSchedule currentMetaProgramSchedule = null;
                foreach (XElement child in element.Elements())
                {
                    // Names are compared as full strings, so an element in an XML namespace
                    // renders as "{namespace}Program" and falls to the default case.
                    switch (child.Name.ToString())
                    {
                        case "Program":
                            currentMetaProgramSchedule = new MetaProgramSchedule();
                            root.ProgramScheduleList.Add(currentMetaProgramSchedule);
                            currentMetaProgramSchedule.Program = _PIPEDSCHEDULE_DetailLeveledConverter.Convert(child, true);
                            break;
                        case "Schedule":
                            // A Schedule before any Program is ignored, and a second Schedule
                            // after the same Program replaces the first. For example, Program A,
                            // Schedule X, Schedule Y yields one pair holding A and Y.
                            if (currentMetaProgramSchedule != null)
                            {
                                    currentMetaProgramSchedule.Schedule = _PIPEDSCHEDULE_DetailLeveledConverter.Convert(child, false);
                            }
                            break;
                        default:
                            break;
                    }
                }

                // Every attribute reaches the default case and is ignored.
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return root;
        }
        #endregion
    }
}
