/*
 * Reads the ref and extref attributes of a web access reference element into T_WebAccess_ref, in
 * the same way as the program, movie and PVR reference parsers. Child elements are not read, and a
 * null element returns null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class WebAccessRefParser : ParserBase<XElement, T_WebAccess_ref>
    {
        protected override T_WebAccess_ref Parse(XElement element)
        {
            T_WebAccess_ref output = null;

            if (element != null)
            {
                output = new T_WebAccess_ref();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    // Absent attributes leave Ref and ExtRef at their defaults; values are copied
                    // without checks.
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
