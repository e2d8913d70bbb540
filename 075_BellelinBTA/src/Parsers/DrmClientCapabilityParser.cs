/*
 * Fills a T_DrmClientCapability from four known child elements. The device and instance IDs are
 * copied as text, MIMETypes is split on commas, and DRMSystemExternalID goes through the explicit
 * conversion to DRMSystemExternalId. Unknown children are ignored, a repeated child overwrites the
 * earlier value, and a null element returns null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class DrmClientCapabilityParser : ParserBase<XElement, T_DrmClientCapability>
    {
        protected override T_DrmClientCapability Parse(XElement element)
        {
            T_DrmClientCapability output = null;

            if (element != null)
            {
                output = new T_DrmClientCapability();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "DRMClientDeviceID":
                            output.ClientDeviceId = e.Value;
                            break;

                        case "DRMClientInstanceID":
                            output.ClientInstanceId = e.Value;
                            break;

                        case "MIMETypes":
                            // Each comma-separated piece is cast without trimming, in order, so
                            // "a,b" gives two entries and "a, b" gives "a" and " b".
                            output.MimeTypes = e.Value.Split(',').Select(m => (MIMEType)m).ToList();
                            break;

                        case "DRMSystemExternalID":
                            output.SystemExternalId = (DRMSystemExternalId)e.Value;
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
