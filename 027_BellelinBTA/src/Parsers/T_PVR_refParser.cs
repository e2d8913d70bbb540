/*
 * Builds a T_PVR_ref from an element's ref and extref attributes; G_RecoTitleParser calls it for
 * PVRRef children.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_PVR_refParser : BTAParserBase, IParser<XElement, T_PVR_ref>
    {
        public T_PVR_ref Parse(XElement element)
        {
            T_PVR_ref pvrRef = null;
            if (element != null)
            {
                pvrRef = new T_PVR_ref();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                }
                // Only attributes fill the object, and a null element gives null instead of an
                // empty T_PVR_ref.
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        case "ref":
                            pvrRef.Ref = attr.Value;
                            break;
                        case "extref":
                            pvrRef.ExtRef = attr.Value;
                            break;
                    }
                }
            }
            return pvrRef;
        }
    }
}
