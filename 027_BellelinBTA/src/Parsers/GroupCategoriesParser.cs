/*
 * Builds a GroupCategories collection from an XML element. Each direct CategoryRef child is passed
 * to the injected T_CategoryRef parser, and the results are added in document order. A null
 * element gives null. Attributes and other children have no effect on the result.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class GroupCategoriesParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.GroupCategories>
    {
        private IParser<XElement, T_CategoryRef> _CategoryRefParser;

        public GroupCategoriesParser(IParser<XElement, T_CategoryRef> categoryRefParser)
        {
            // Rejecting null here keeps Parse from failing later on a missing parser.
            _CategoryRefParser = categoryRefParser ?? throw new ArgumentNullException(nameof(categoryRefParser));
        }





        public GroupCategories Parse(XElement element)
        {
            Bellelin.BTA.Model.GroupCategories groupCategories = null;
            if (element != null)
            {
                groupCategories = new GroupCategories();

                // Elements matches only direct children named exactly CategoryRef with no
                // namespace. Each one is parsed once, when AddRange enumerates the query.
                groupCategories.AddRange(element.Elements("CategoryRef").Select(e => _CategoryRefParser.Parse(e)));

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "CategoryRef":
                            break;
                    }

                }

                foreach (var item in element.Attributes())
                {

                    string attrName = item.Name.ToString();

                }

            }
            return groupCategories;
        }
    }
}
