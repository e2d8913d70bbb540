/*
 * Reads a T_Program_ref from an XML element by copying its ref and extref attributes as plain
 * strings. Child elements are not read, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ProgramRefParser : BTAParserBase, IParser<XElement, T_Program_ref>
    {
        public T_Program_ref Parse(XElement element)
        {
            T_Program_ref ret = null;

            if (element != null)
            {
                ret = new T_Program_ref();
                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                    }
                // Attribute names must match exactly, case included, and a missing attribute
                // leaves its property unset.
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
