/*
 * Builds a T_RecordingSelect from one element. The series/episode parser reads that same element,
 * then the optional UserRecordID child is taken. A null element yields null without calling the
 * series/episode parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class RecordingSelectParser : ParserBase<XElement, T_RecordingSelect>
    {
        private readonly IParser<XElement, G_SeriesEpisode> _SeriesEpisodeParser;

        public RecordingSelectParser(IParser<XElement, G_SeriesEpisode> seriesEpisodeParser)
        {
            _SeriesEpisodeParser = seriesEpisodeParser ?? throw new ArgumentNullException(nameof(seriesEpisodeParser));
        }

        protected override T_RecordingSelect Parse(XElement element)
        {
            T_RecordingSelect result = null;

            if (element != null)
            {
                // The element itself, not a child, is passed on, so the series and episode fields
                // sit at the same level as UserRecordID.
                result = new T_RecordingSelect { SeriesEpisode = _SeriesEpisodeParser.Parse(element) };

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "UserRecordID":
                            // A repeated UserRecordID child replaces the earlier one; the text is
                            // wrapped without any format check.
                            result.UserRecordId = new T_UserRecordID(childElement.Value);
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

            return result;
        }
    }
}
