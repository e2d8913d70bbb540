/*
 * Produces a T_RecordingSelect_v525 in the same way as the T_RecordingSelect parser. The injected
 * G_SeriesEpisode parser reads the element itself, then the UserRecordID and SystemRecordID
 * children are wrapped in their identifier types. A null element returns null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class RecordingSelectV525Parser : ParserBase<XElement, T_RecordingSelect_v525>
    {
        private readonly IParser<XElement, G_SeriesEpisode> _SeriesEpisodeParser;

        public RecordingSelectV525Parser(IParser<XElement, G_SeriesEpisode> seriesEpisodeParser)
        {
            _SeriesEpisodeParser = seriesEpisodeParser ?? throw new ArgumentNullException(nameof(seriesEpisodeParser));
        }

        protected override T_RecordingSelect_v525 Parse(XElement element)
        {
            T_RecordingSelect_v525 result = null;

            if (element != null)
            {
                // SeriesEpisode is filled before the child loop, so it is set even when neither
                // identifier child is present.
                result = new T_RecordingSelect_v525 { SeriesEpisode = _SeriesEpisodeParser.Parse(element) };

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "UserRecordID":
                            result.UserRecordId = new T_UserRecordID(childElement.Value);
                            break;

                        case "SystemRecordID":
                            // Both identifiers may be given together; each is stored
                            // independently, and a later duplicate replaces an earlier one.
                            result.SystemRecordId = new T_SystemRecordID(childElement.Value);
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
