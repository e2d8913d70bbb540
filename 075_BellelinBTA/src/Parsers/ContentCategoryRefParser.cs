/*
 * Builds a T_ContentCategory_ref from a content category reference element by copying its ref and
 * extref attributes as text; children are not read and a null element gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class ContentCategoryRefParser : ParserBase<XElement, T_ContentCategory_ref>
    {
        protected override T_ContentCategory_ref Parse(XElement element)
        {
            T_ContentCategory_ref value = null;

            if (element != null)
            {
                value = new T_ContentCategory_ref();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        // A missing attribute leaves its property unset, and a repeated one cannot
                        // occur because XML forbids duplicate attribute names.
                        case "ref":
                            value.Ref = attr.Value;
                            break;

                        case "extref":
                            value.ExtRef = attr.Value;
                            break;
                    }
                }
            }

            return value;
        }
    }
}
