/*
 * Builds a T_RecordingSelect_v525 like the plain selection parser but also reads a SystemRecordID
 * child. The series-episode parser gets the element itself, then UserRecordID and SystemRecordID
 * are parsed as ints. A null element yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecordingSelectV525Parser : BTAParserBase, IParser<XElement, T_RecordingSelect_v525>
    {
        #region Private members
        IParser<XElement, G_SeriesEpisode> _SeriesEpisodeParser;
        #endregion

        public RecordingSelectV525Parser(IParser<XElement, G_SeriesEpisode> seriesEpisodeParser)
        {
            _SeriesEpisodeParser = seriesEpisodeParser ?? throw new ArgumentNullException("seriesEpisodeParser");
        }

        #region Methods from IParser<XElement, T_RecordingSelect_v525> interface

        public T_RecordingSelect_v525 Parse(XElement element)
        {
            T_RecordingSelect_v525 recordingSelect = null;

            if (element != null)
            {
                recordingSelect = new T_RecordingSelect_v525();

                // This runs before the child loop and on the whole element, so series-episode
                // fields are read from the same level as the record IDs.
                recordingSelect.SeriesEpisode = _SeriesEpisodeParser.Parse(element);

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        // Each ID is parsed with int.Parse, which throws on empty or non-numeric
                        // text. A missing child leaves its property unset.
                        case "UserRecordID":
                            recordingSelect.UserRecordId = int.Parse(e.Value);
                            break;
                        case "SystemRecordID":
                            recordingSelect.SystemRecordId = int.Parse(e.Value);
                            break;
                        default:
                            break;
                    }
                }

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
