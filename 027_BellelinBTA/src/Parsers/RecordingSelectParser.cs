/*
 * Builds a T_RecordingSelect from one element. The injected series-episode parser reads the
 * element first, then the UserRecordID child is parsed as an int, and a null element yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecordingSelectParser : BTAParserBase, IParser<XElement, T_RecordingSelect>
    {
        #region Private members

        IParser<XElement, G_SeriesEpisode> _SeriesEpisodeParser;
        #endregion

        public RecordingSelectParser(IParser<XElement, G_SeriesEpisode> seriesEpisodeParser)
        {
            _SeriesEpisodeParser = seriesEpisodeParser ?? throw new ArgumentNullException("seriesEpisodeParser");
        }

        #region Methods from IParser<XElement, T_RecordingSelect> interface

        public T_RecordingSelect Parse(XElement element)
        {
            T_RecordingSelect recordingSelect = null;

            if (element != null)
            {
                recordingSelect = new T_RecordingSelect();

                // The same element, not a child, goes to the series-episode parser, so its fields
                // sit beside UserRecordID at one level.
                recordingSelect.SeriesEpisode = _SeriesEpisodeParser.Parse(element);

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "UserRecordID":
                            // A non-integer UserRecordID throws. If the child is absent, the
                            // property keeps its constructed value.
                            recordingSelect.UserRecordId = int.Parse(e.Value);
                            break;

                        default:
                            break;
                    }
                }

                // No attribute is mapped, so this loop reads nothing.
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return recordingSelect;
        }

        #endregion
    }
}
