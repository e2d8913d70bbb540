// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class GroupCategoriesParser : ParserBase<XElement, GroupCategories>
    {
        private readonly IParser<XElement, T_CategoryRef> _CategoryRefParser;


        public GroupCategoriesParser(IParser<XElement, T_CategoryRef> categoryRefParser)
        {
            _CategoryRefParser = categoryRefParser ?? throw new ArgumentNullException(nameof(categoryRefParser));

        }

        protected override GroupCategories Parse(XElement element)
        {
            GroupCategories result = null;
            
            if (element != null)
            {
                result = new GroupCategories();
				result.AddRange(element.Elements("CategoryRef").Select(e => _CategoryRefParser.Parse(e)));
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "CategoryRef":
                            break;
                            // CategoryRefParser will parse this

				    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {



					}

			    }

            }
			
            return result;
        }

    }

}
