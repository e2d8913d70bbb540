/*
 * Reads a CategoryRating from the Type and Code attributes of an element. Child elements are
 * visited but set nothing, and a null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    
    public class CategoryRatingParser : BTAParserBase, IParser<XElement, CategoryRating>
    {
        public CategoryRating Parse(XElement element)
        {
            CategoryRating categoryRating = null;

            if (element != null)
            {
                categoryRating = new CategoryRating();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "Type":
                            // The Type text is compared exactly against the Name of each known
                            // ParentalControlRatingType. Because FirstOrDefault is used, an
                            // unrecognised name such as Type="X" stores the default value instead
                            // of throwing.
                            categoryRating.Type = ParentalControlRatingType.Values.FirstOrDefault(v => v.Name == a.Value);
                            break;

                        case "Code":
                            categoryRating.Code = a.Value;
                            break;
                    }
                }
            }

            return categoryRating;
        }
    }
}
