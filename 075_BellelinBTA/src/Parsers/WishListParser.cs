// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class WishListParser : ParserBase<XElement, T_WishList>
    {
        private readonly IParser<XElement, T_WishItem> _WishItemParser;


        public WishListParser(IParser<XElement, T_WishItem> wishItemParser)
        {
            _WishItemParser = wishItemParser ?? throw new ArgumentNullException(nameof(wishItemParser));

        }

        protected override T_WishList Parse(XElement element)
        {
            T_WishList result = null;
            
            if (element != null)
            {
               result = new T_WishList(element.Elements("WishItem").Select(e => _WishItemParser.Parse(e)).ToList());
                
                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "WishItem":
                            break;
                            // WishItemParser will parse this
				    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {

                        case "totalWishItems":
                            result.TotalWishItems = int.Parse(attr.Value);
                            break;
                        case "count":
                            result.CountByServer = int.Parse(attr.Value);
                            break;
					}

			    }

            }
			
            return result;
        }

    }

}
