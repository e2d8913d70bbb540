// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class MatchesParser : ParserBase<XElement, T_Matches>
    {
        private readonly IParser<XElement, YourMatch> _YourMatchParser;

        
        public MatchesParser(IParser<XElement, YourMatch> yourMatchParser)
        {
            _YourMatchParser = yourMatchParser ?? throw new ArgumentNullException(nameof(yourMatchParser));

        }

        protected override T_Matches Parse(XElement element)
        {
            T_Matches result = null;
            
            if (element != null)
            {
               result = new T_Matches(element.Elements("your_match").Select(e => _YourMatchParser.Parse(e)).ToList());
                
                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "your_match":
                            break;
                            // YourMatchParser will parse this
                    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {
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
