/*
 * Builds a CatchUpInfo from an XML element. It walks the element's direct children and parses the
 * text of the four recognised names into a bool or longs. Children with other names are skipped,
 * and attributes set nothing. A null element yields null rather than an empty object.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class CatchUpInfoParser : BTAParserBase, IParser<XElement, CatchUpInfo>
    {
        public CatchUpInfo Parse(XElement element)
        {
            CatchUpInfo catchUpInfo = null;

            if (element != null)
            {
                catchUpInfo = new CatchUpInfo();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ContinuousPlay":
                            // bool.Parse accepts only true or false, in any letter case and with
                            // surrounding white space; text such as 1, or an empty element, throws
                            // FormatException.
                            catchUpInfo.IsContinuousPlay = bool.Parse(e.Value);
                            break;

                        case "StartDelta":
                            // long.Parse uses the current culture, and a value outside the Int64
                            // range throws OverflowException. A repeated element overwrites the
                            // earlier value.
                            catchUpInfo.StartDelta = long.Parse(e.Value);
                            break;

                        case "ProgramDuration":
                            catchUpInfo.ProgramDuration = long.Parse(e.Value);
                            break;

                        case "GracePeriod":
                            catchUpInfo.GracePeriod = long.Parse(e.Value);
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {

                    }
                }
            }

            return catchUpInfo;
        }
    }
}
