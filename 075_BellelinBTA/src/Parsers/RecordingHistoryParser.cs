/*
 * Builds a T_RecordingHistory by running the injected recording parser over each direct Recording
 * child, then reads subscriberid, totalRecordings and count from the element's attributes.
 * Recordings are parsed before any attribute, so a bad Recording throws before the subscriber id
 * is read. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class RecordingHistoryParser : ParserBase<XElement, T_RecordingHistory>
    {
        private readonly IParser<XElement, T_Recording> _RecordingParser;

        public RecordingHistoryParser(IParser<XElement, T_Recording> recordingParser)
        {
            _RecordingParser = recordingParser ?? throw new ArgumentNullException(nameof(recordingParser));
        }

        protected override T_RecordingHistory Parse(XElement element)
        {
            T_RecordingHistory res = null;
            if (element != null)
            {
                res = new T_RecordingHistory(element.Elements("Recording").Select(e => _RecordingParser.Parse(e)).ToList());

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Recording":

                            break;
                    }
                }

                foreach (var at in element.Attributes())
                {
                    var atName = at.Name.ToString();
                    switch (atName)
                    {
                        // Attribute names match case-sensitively, so only the all-lowercase
                        // "subscriberid" is recognised.
                        case "subscriberid":

                            res.SubscriberId = new T_ID(at.Value);
                            break;
                        // Both counts use int.Parse, so text such as "12" becomes 12, while an
                        // empty value or one above int.MaxValue throws.
                        case "totalRecordings":
                            res.TotalRecordings = int.Parse(at.Value);
                            break;
                        case "count":
                            res.CountByServer = int.Parse(at.Value);
                            break;
                    }
                }
            }

            return res;
        }
    }
}
