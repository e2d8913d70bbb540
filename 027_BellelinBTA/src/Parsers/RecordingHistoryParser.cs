/*
 * Builds a T_RecordingHistory list from an XML element by adding one T_Recording for each direct
 * Recording child through the injected recording parser. It also reads the subscriberid,
 * totalRecordings and count attributes as integers. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecordingHistoryParser : BTAParserBase, IParser<XElement, T_RecordingHistory>
    {
        public RecordingHistoryParser(IParser<XElement, T_Recording> recordingParser)
        {
            this._RecordingParser = recordingParser ?? throw new ArgumentNullException(nameof(recordingParser));
        }

        private IParser<XElement, T_Recording> _RecordingParser;

        public T_RecordingHistory Parse(XElement element)
        {
            T_RecordingHistory ret = null;

            if (element != null)
            {
                ret = new T_RecordingHistory();
                // Recordings keep document order, and with no Recording children the list is empty
                // rather than null.
                ret.AddRange(
                    from e in element.Elements("Recording")
                    select this._RecordingParser.Parse(e));

                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                        case "Recording":
                            break;
                    }

                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "subscriberid":
                            // All three attributes use int.Parse, which throws on non-numeric text
                            // or values beyond the int range and so fails the whole history.
                            // Absent attributes leave their properties unset.
                            ret.SubscriberId = int.Parse(at.Value);
                            break;

                        case "totalRecordings":
                            ret.TotalRecordings = int.Parse(at.Value);
                            break;

                        case "count":
                            ret.CountByServer = int.Parse(at.Value);
                            break;
                    }
            }

            return ret;
        }
    }
}
