/*
 * Turns a PVR reference element into a T_PVR_ref by copying its ref and extref attributes. Child
 * elements are not read, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class PvrRefParser : ParserBase<XElement, T_PVR_ref>
    {
        protected override T_PVR_ref Parse(XElement element)
        {
            T_PVR_ref output = null;

            if (element != null)
            {
                output = new T_PVR_ref();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    { }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    // Names must match exactly, with no namespace and no change of case;
                    // attributes other than ref and extref are ignored.
                    switch (name)
                    {
                        case "ref": output.Ref = a.Value; break;
                        case "extref": output.ExtRef = a.Value; break;
                    }
                }
            }

            return output;
        }
    }
}
