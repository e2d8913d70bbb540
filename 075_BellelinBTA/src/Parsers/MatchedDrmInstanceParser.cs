/*
 * Converts a matched DRM instance element into T_MatchedDrmInstance. The device and instance IDs
 * are copied as text, and DRMSystemExternalID passes through the explicit conversion to
 * DRMSystemExternalId. It reads the same three child names as DrmClientCapabilityParser but no
 * MIMETypes. A null element returns null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MatchedDrmInstanceParser : ParserBase<XElement, T_MatchedDrmInstance>
    {
        protected override T_MatchedDrmInstance Parse(XElement input)
        {
            T_MatchedDrmInstance output = null;

            if (input != null)
            {
                output = new T_MatchedDrmInstance();

                var elements = input.Elements();
                foreach (var e in elements)
                {
                    // Only un-namespaced, exactly cased names match. Unknown children are skipped
                    // silently, so a misspelt child leaves its property at its default.
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "DRMClientDeviceID":
                            output.ClientDeviceId = e.Value;
                            break;

                        case "DRMClientInstanceID":
                            output.ClientInstanceId = e.Value;
                            break;

                        case "DRMSystemExternalID":
                            output.SystemExternalId = (DRMSystemExternalId)e.Value;
                            break;
                    }
                }

                var attributes = input.Attributes();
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
