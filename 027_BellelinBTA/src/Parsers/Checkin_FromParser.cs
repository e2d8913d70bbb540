/*
 * Reads a check-in source element into T_Checkin_From: the From text, the At timestamp and a
 * nested Checkin element, which the injected check-in item parser handles. Unknown children and
 * all attributes are ignored, and a null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class Checkin_FromParser : BTAParserBase, IParser<XElement, T_Checkin_From>
    {
        private IParser<XElement, T_Checkin_Item> _CheckInItemParser;

        public Checkin_FromParser(IParser<XElement, T_Checkin_Item> checkInItemParser)
        {
            if (checkInItemParser == null) throw new ArgumentNullException("checkInItemParser");

            _CheckInItemParser = checkInItemParser;
        }

        public T_Checkin_From Parse(XElement element)
        {
            T_Checkin_From t_checkin_From = null;
            if (element != null)
            {
                t_checkin_From = new T_Checkin_From();
                foreach (XElement current in element.Elements())
                {
                    switch (current.Name.ToString())
                    {
                        case "From":
                            t_checkin_From.From = current.Value;
                            break;
                        case "At":
                            // At is parsed as a long and converted by
                            // ToDateTimeWithBase1970Jan1st. long.Parse throws FormatException on
                            // empty or non-numeric text, and nothing here catches it.
                            t_checkin_From.At = long.Parse(current.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "Checkin":
                            // The Checkin child itself, not the outer element, is passed down.
                            t_checkin_From.CheckInItem = _CheckInItemParser.Parse(current);
                            break;
                    }
                }
                foreach (XAttribute current2 in element.Attributes())
                {
                    switch (current2.Name.ToString())
                    {
                    }
                }
            }
            return t_checkin_From;
        }
    }
}
