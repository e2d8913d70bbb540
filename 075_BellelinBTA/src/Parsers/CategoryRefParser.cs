/*
 * Builds a T_CategoryRef from a category reference element: CategoryID and Position are parsed as
 * integers and SortingPosition is kept as text.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class CategoryRefParser : ParserBase<XElement, T_CategoryRef>
    {
        protected override T_CategoryRef Parse(XElement element)
        {
            T_CategoryRef value = null;

            if (element != null)
            {
                value = new T_CategoryRef();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                        case "CategoryID":
                            // int.Parse throws when there are no digits, so <CategoryID/> fails
                            // the whole parse instead of leaving the id unset; the same holds for
                            // Position.
                            value.CategoryId = int.Parse(subElement.Value);
                            break;

                        case "Position":
                            {
                                var subValue = int.Parse(subElement.Value);
                                value.Position = subValue;
                            }
                            break;

                        case "SortingPosition":
                            // SortingPosition is not converted, so any text, numeric or not, is
                            // accepted.
                            value.SortingPosition = subElement.Value;
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }
            }

            return value;
        }
    }
}
