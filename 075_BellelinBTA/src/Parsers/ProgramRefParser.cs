/*
 * Reads the ref and extref attributes of a program reference element into a T_Program_ref,
 * returning null for a null element. Child elements are not read.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ProgramRefParser : ParserBase<XElement, T_Program_ref>
    {
        protected override T_Program_ref Parse(XElement element)
        {
            T_Program_ref output = null;

            if (element != null)
            {
                output = new T_Program_ref();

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
                    // Matching is exact and case-sensitive. Well-formed XML cannot repeat an
                    // attribute, so each property is set at most once, and any other attribute is
                    // ignored.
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
