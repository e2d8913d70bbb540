/*
 * Builds a CategoryRating from the Type and Code attributes of one element, ignoring its children
 * and any other attributes; a null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class CategoryRatingParser : ParserBase<XElement, CategoryRating>
    {
        protected override CategoryRating Parse(XElement element)
        {
            CategoryRating categoryRating = null;
            if (element != null)
            {
                categoryRating = new CategoryRating();
                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "Type":
                            // FirstOrDefault leaves Type null when the text matches no
                            // ParentalControlRatingType value, so an unknown rating type does not
                            // throw.
                            categoryRating.Type = ParentalControlRatingType.Values.FirstOrDefault(v => v.Value == attribute.Value);
                            break;
                        case "Code":
                            categoryRating.Code = attribute.Value;
                            break;
                        default:
                            break;
                    }
                }
            }
            return categoryRating;
        }

    }
}
