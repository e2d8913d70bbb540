/*
 * Builds a T_CategoryRef from the CategoryID and Position child elements, parsing each as an int.
 * Other children and all attributes are ignored, and a null element returns null.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class CategoryRefParser : BTAParserBase, IParser<XElement, T_CategoryRef>
    {
        public T_CategoryRef Parse(XElement element)
        {
            T_CategoryRef t_CategoryRef = null;

            if (element != null)
            {
                t_CategoryRef = new T_CategoryRef();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "CategoryID":
                            // The name match is case-sensitive, so a child spelt CategoryId is
                            // skipped and the property keeps its default. int.Parse throws
                            // FormatException on empty or non-numeric text.
                            t_CategoryRef.CategoryId = int.Parse(e.Value);
                            break;

                        case "Position":
                            t_CategoryRef.Position = int.Parse(e.Value);
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {

                    }
                }
            }

            return t_CategoryRef;
        }
    }
}
