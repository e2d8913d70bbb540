// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class Checkin_FromParser : ParserBase<XElement, T_Checkin_From>
    {
        private readonly IParser<XElement, T_Checkin_Item> _CheckInItemParser;

        public Checkin_FromParser(IParser<XElement, T_Checkin_Item> checkInItemParser)
        {
            _CheckInItemParser = checkInItemParser ?? throw new ArgumentNullException(nameof(checkInItemParser));

        }

        protected override T_Checkin_From Parse(XElement element)
        {
            T_Checkin_From result = null;
            
            if (element != null)
            {
              
                result = new T_Checkin_From();

                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "From":
                            result.From = item.Value;
                            break;

                        case "At":
                            result.At = long.Parse(item.Value).ToDateTimeWithBase1970Jan1st();
                            break;

						case "Checkin":
                            result.CheckInItem = _CheckInItemParser.Parse(item);

                            break;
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
