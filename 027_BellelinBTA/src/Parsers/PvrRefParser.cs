/*
 * Reads a T_PVR_ref from an XML element by taking its ref and extref attributes as plain strings.
 * Children are not read, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class PvrRefParser : BTAParserBase, IParser<XElement, T_PVR_ref>
    {
        public T_PVR_ref Parse(XElement element)
        {
            T_PVR_ref ret = null;

            if (element != null)
            {
                ret = new T_PVR_ref();
                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                    }
                // Matching is exact and case-sensitive, and an absent attribute leaves its
                // property unset.
                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "ref":
                            ret.Ref = at.Value;
                            break;

                        case "extref":
                            ret.ExtRef = at.Value;
                            break;
                    }
            }

            return ret;
        }
    }
}
