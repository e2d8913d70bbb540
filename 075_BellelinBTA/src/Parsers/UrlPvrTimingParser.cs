/*
 * Reads PVR timing offsets in milliseconds from an element's direct children. Their names are
 * matched case-sensitively in lower camel case, and other children are ignored.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class UrlPvrTimingParser : ParserBase<XElement, G_URL_PVR_Timing>
    {
        protected override G_URL_PVR_Timing Parse(XElement element)
        {
            G_URL_PVR_Timing toReturn = null;
            if (element != null)
            {
                // The object is returned even if no offset child is present, leaving each field at
                // its default.
                toReturn = new G_URL_PVR_Timing();
                foreach (XElement subelement in element.Elements())
                    switch (subelement.Name.ToString())
                    {
                        case "userRecordingStartDeltaMs":
                            // int.Parse throws on non-numeric text or on values outside the int
                            // range.
                            toReturn.UserRecordingStartDeltaMs = int.Parse(subelement.Value);
                            break;
                        case "userRecordingStopDeltaMs":
                            toReturn.UserRecordingStopDeltaMs = int.Parse(subelement.Value);
                            break;
                        case "assetStartDeltaMs":
                            toReturn.AssetStartDeltaMs = int.Parse(subelement.Value);
                            break;
                    }
            }
            return toReturn;
        }
    }
}
