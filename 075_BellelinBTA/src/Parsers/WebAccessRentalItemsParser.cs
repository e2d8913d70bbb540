// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class WebAccessRentalItemsParser : ParserBase<XElement, WebAccessRentalItems>
    {
        private readonly IParser<XElement, WebAccessRentalItem> _WebAccessRentalItemParser;


        public WebAccessRentalItemsParser(IParser<XElement, WebAccessRentalItem> webAccessRentalItemParser)
        {
            _WebAccessRentalItemParser = webAccessRentalItemParser ?? throw new ArgumentNullException(nameof(webAccessRentalItemParser));

        }

        protected override WebAccessRentalItems Parse(XElement element)
        {
            WebAccessRentalItems result = null;
            
            if (element != null)
            {
               result = new WebAccessRentalItems(element.Elements("RentalItem").Select(e => _WebAccessRentalItemParser.Parse(e)).ToList());
                
                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "RentalItem":
                            break;
                            // RentalItemParser will parse this

						case "RentalType":
                            result.RentalType = WebAccessRentalType.Values.First(x => x.Value == item.Value);
                            break;
                    }
			    }
				
                // Parse attributes
				
                foreach (var item in element.Attributes())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {



					}

			    }

            }
			
            return result;
        }

    }

}
