/*
 * Converts an XML element into a T_ExtendedProgramSchedulev2: three count children are read as
 * integers, and ProgramData and ScheduleData children are gathered into pairs. A ProgramData child
 * always opens a new pair. A ScheduleData child fills the ScheduleData of the most recent pair,
 * opening one if none exists yet. Both kinds are parsed by the shared piped-schedule converter,
 * with true for program data and false for schedule data.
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
    /// Represents a convertor that converts an <see cref="XElement"/> to a <see cref="T_ExtendedProgramSchedulev2"/> instance.
    /// </summary>
    public class ExtendedProgramSchedulev2Converter : ConverterBase, IConverter<XElement, T_ExtendedProgramSchedulev2>
    {
        #region Protected members

        private IBoolFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled> _PipedScheduleDetailsLeveledConverter;

        #endregion

        #region Constructors/Destructors

        public ExtendedProgramSchedulev2Converter(IBoolFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled> pipedScheduleDetailsLeveledConverter)
        {
            _PipedScheduleDetailsLeveledConverter = pipedScheduleDetailsLeveledConverter ?? throw new ArgumentNullException(nameof(pipedScheduleDetailsLeveledConverter));
        }
        #endregion

        #region IConverter implementation

        T_ExtendedProgramSchedulev2 IConverter<XElement, T_ExtendedProgramSchedulev2>.Convert(XElement input)
        {
            return Parse(input);
        }
        #endregion

        #region Protected methods

        protected virtual T_ExtendedProgramSchedulev2 Parse(XElement element)
        {
            T_ExtendedProgramSchedulev2 root = null;
            if (element != null)
            {
                root = new T_ExtendedProgramSchedulev2();
                ProgramDataScheduleData currentProgramDataScheduleData = null;

                // The list exists only when at least one ProgramData or ScheduleData child is
                // present, which covers every Add below; otherwise it stays null.
                if (element.Elements().Any(e => e.Name == "ProgramData" || e.Name == "ScheduleData"))
                {
                    root.ProgramDataScheduleDataList = new List<ProgramDataScheduleData>();
                }

                foreach (XElement child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Airings":
                            // int.Parse throws on an empty or non-integer value and nothing here
                            // catches it, so one bad count ends the whole conversion with an
                            // exception.
                            root.AiringsCountByServer = int.Parse(child.Value);
                            break;
                        case "Programs":
                            root.ProgramsCountByServer = int.Parse(child.Value);
                            break;
                        case "TotalAirings":
                            root.TotalAiringsCountByServer = int.Parse(child.Value);
                            break;
                        case "ProgramData":
                            currentProgramDataScheduleData = new ProgramDataScheduleData { ProgramData = _PipedScheduleDetailsLeveledConverter.Convert(child, true) };
                            root.ProgramDataScheduleDataList.Add(currentProgramDataScheduleData);
                            break;
                        case "ScheduleData":
                            // A ScheduleData seen before any ProgramData gets a pair with no
                            // program. For example, ScheduleData S then ProgramData P gives two
                            // pairs: (none, S) and (P, none).
                            if (currentProgramDataScheduleData == null)
                            {
                                currentProgramDataScheduleData = new ProgramDataScheduleData();
                                root.ProgramDataScheduleDataList.Add(currentProgramDataScheduleData);
                            }
                            // A later ScheduleData under the same ProgramData overwrites this
                            // value rather than opening a new pair.
                            currentProgramDataScheduleData.ScheduleData = _PipedScheduleDetailsLeveledConverter.Convert(child, false);
                            break;
                        default:
                            break;
                    }
                }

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
