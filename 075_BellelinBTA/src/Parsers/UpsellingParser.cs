/*
 * Reads a T_Upselling from two children: a boolean UpsellingPossible flag, and an
 * UpsellablePackages element whose USOC children's text becomes a string list. Null input gives
 * null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class UpsellingParser : ParserBase<XElement, T_Upselling>
    {
        protected override T_Upselling Parse(XElement element)
        {
            T_Upselling result = null;

            if (element != null)
            {
                result = new T_Upselling();
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "UpsellingPossible":
                            // bool.Parse accepts only "true" or "false", ignoring letter case and
                            // surrounding whitespace; "1" or "yes" throws.
                            result.IsUpsellingPossible = bool.Parse(child.Value);
                            break;
                        case "UpsellablePackages":
                            // USOC text is kept raw, in document order.
                            result.UpsellablePackages = child.Elements("USOC").Select(e => e.Value).ToList();
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
