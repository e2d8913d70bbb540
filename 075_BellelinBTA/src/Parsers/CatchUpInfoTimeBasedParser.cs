/*
 * Reads time-based catch-up settings from an element's direct children. Only a StartTime child
 * marks the element as time-based; EndTime, MaxManifestSize and CUIntervalTime are filled in when
 * present but cannot keep the result on their own.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using static Bellelin.BTA.ExtensionMethods;

namespace Bellelin.BTA.Parsers
{
    internal class CatchUpInfoTimeBasedParser : ParserBase<XElement, G_CatchUpInfoTimeBased>
    {
        protected override G_CatchUpInfoTimeBased Parse(XElement element)
        {
            G_CatchUpInfoTimeBased toReturn = null;
            if (element != null)
            {
                toReturn = new G_CatchUpInfoTimeBased();
                bool isTimeBasedCatchUpInfo = false;
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "StartTime":
                            // The parsed number is turned into a DateTime by the
                            // ToDateTimeWithBase1970Jan1st extension.
                            toReturn.StartTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            isTimeBasedCatchUpInfo = true;
                            break;
                        case "EndTime":
                            toReturn.EndTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "MaxManifestSize":
                            toReturn.MaxManifestSize = long.Parse(e.Value);
                            break;
                        case "CUIntervalTime":
                            toReturn.CUIntervalTime = long.Parse(e.Value);
                            break;
                    }
                }
                // An element with EndTime but no StartTime returns null here, so CatchUpInfoParser
                // falls back to the program-based parser.
                if (!isTimeBasedCatchUpInfo) toReturn = null;
            }
            return toReturn;
        }
    }
}
