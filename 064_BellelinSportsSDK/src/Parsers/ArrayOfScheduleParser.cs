using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfSchedule" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Schedule" children an empty list. Each "Schedule" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its ScheduleParser.
    /// </summary>
    public class ArrayOfScheduleParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfSchedule>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.Schedule> _ScheduleParser;

        public ArrayOfScheduleParser(IParser<XElement, Model.FootballEPGRetriever.Schedule> scheduleParser)
        {
            _ScheduleParser = scheduleParser ?? throw new ArgumentNullException(nameof(scheduleParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.Schedule> ScheduleParser => _ScheduleParser;

        public Model.FootballEPGRetriever.ArrayOfSchedule Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfSchedule result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfSchedule();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfSchedule.PropertyListItem:
                            result.Add(_ScheduleParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
