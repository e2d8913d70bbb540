/*
 * Builds a T_ClearClientCapability from an element's direct children: the ClearClientInstanceID
 * text is copied and the MIMETypes text is split into a list. A null element gives null, and
 * absent children leave their properties at their defaults.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ClearClientCapabilityParser : ParserBase<XElement, T_ClearClientCapability>
    {
        protected override T_ClearClientCapability Parse(XElement element)
        {
            T_ClearClientCapability output = null;

            if (element != null)
            {
                output = new T_ClearClientCapability();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    // XName.ToString() includes any namespace as {ns}local, so only un-namespaced
                    // children match; if a name repeats, the last one wins.
                    switch (name)
                    {
                        case "ClearClientInstanceID":
                            output.ClearClientInstanceId = e.Value;
                            break;

                        case "MIMETypes":
                            // Split does not trim, so "a, b" yields "a" and " b" before each piece
                            // is cast to MIMEType.
                            output.MimeTypes = e.Value.Split(',').Select(m => (MIMEType)m).ToList();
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
