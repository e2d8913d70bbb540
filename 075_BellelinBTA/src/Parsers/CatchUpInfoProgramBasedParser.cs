/*
 * Reads program-based catch-up settings from the direct children of an element, matching the four
 * known names exactly and ignoring all others. It returns null when none of them appear, which
 * lets CatchUpInfoParser tell that the element holds no program-based data.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class CatchUpInfoProgramBasedParser : ParserBase<XElement, G_CatchUpInfoProgramBased>
    {
        protected override G_CatchUpInfoProgramBased Parse(XElement element)
        {
            G_CatchUpInfoProgramBased toReturn = null;
            if (element != null)
            {
                toReturn = new G_CatchUpInfoProgramBased();
                // Any recognized child sets this flag, despite its name. For example, a lone
                // StartDelta of 300 keeps the result, while an element with only unknown children
                // gives null.
                bool isTimeBasedCatchUpInfo = false;
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ContinuousPlay":
                            // bool.Parse and long.Parse throw on malformed text, and a repeated
                            // child overwrites the earlier value.
                            toReturn.IsContinuousPlay = bool.Parse(e.Value);
                            isTimeBasedCatchUpInfo = true;
                            break;
                        case "StartDelta":
                            toReturn.StartDelta = long.Parse(e.Value);
                            isTimeBasedCatchUpInfo = true;
                            break;
                        case "ProgramDuration":
                            toReturn.ProgramDuration = long.Parse(e.Value);
                            isTimeBasedCatchUpInfo = true;
                            break;
                        case "GracePeriod":
                            toReturn.GracePeriod = long.Parse(e.Value);
                            isTimeBasedCatchUpInfo = true;
                            break;
                    }
                }
                if (!isTimeBasedCatchUpInfo) toReturn = null;
            }
            return toReturn;
        }
    }
}
