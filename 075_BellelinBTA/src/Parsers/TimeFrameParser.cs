/*
 * Reads the Start and End attributes of an XML element into a T_TimeFrame, converting each number
 * to a DateTime through ToDateTimeWithBase1970Jan1st. A null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class TimeFrameParser : ParserBase<XElement, T_TimeFrame>
    {
        protected override T_TimeFrame Parse(XElement element)
        {
            T_TimeFrame returnValue = null;
            if (element != null)
            {
                returnValue = new T_TimeFrame();
                string name;
                foreach (XElement xElement in element.Elements())
                {
                    name = xElement.Name.ToString();
                }
                foreach (XAttribute xAttribute in element.Attributes())
                {
                    name = xAttribute.Name.ToString();
                    switch (name)
                    {
                        case "Start":
                            // long.Parse throws on an empty or non-numeric value, and nothing here
                            // catches it. A missing attribute leaves the property at its default,
                            // and attribute names are matched case-sensitively.
                            returnValue.Start = long.Parse(xAttribute.Value).ToDateTimeWithBase1970Jan1st();// epocch;
                            break;
                        case "End":
                            returnValue.End = long.Parse(xAttribute.Value).ToDateTimeWithBase1970Jan1st();// epocch;
                            break;
                    }
                }
            }
            return returnValue;
        }
    }
}
