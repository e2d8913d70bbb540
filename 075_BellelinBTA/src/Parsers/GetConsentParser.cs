/*
 * Reads a consent element into T_GetConsent. ConsentType is kept as text, ConsentValue is looked
 * up among the predefined T_ConsentValue.Values, and ConsentFeedback is parsed as a boolean. A
 * null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class GetConsentParser : ParserBase<XElement, T_GetConsent>
    {
        protected override T_GetConsent Parse(XElement element)
        {
            T_GetConsent output = null;

            if (element != null)
            {
                output = new T_GetConsent();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "ConsentType":
                            output.ConsentType = e.Value;
                            break;

                        case "ConsentValue":
                            // First throws InvalidOperationException when no predefined value has
                            // exactly this text, so an unknown consent value stops parsing instead
                            // of leaving ConsentValue unset.
                            output.ConsentValue = T_ConsentValue.Values.First(f => f.Value == e.Value);
                            break;

                        case "ConsentFeedback":
                            // Boolean.Parse accepts "true" or "false" in any case, with
                            // surrounding whitespace, and throws on text such as "1" or "yes".
                            output.ConsentFeedback = Boolean.Parse(e.Value);
                            break;
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    { }
                }
            }

            return output;
        }
    }
}
