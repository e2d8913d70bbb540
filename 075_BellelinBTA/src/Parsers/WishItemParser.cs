// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class WishItemParser : ParserBase<XElement, T_WishItem>
    {
        private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;


        public WishItemParser(IParser<XElement, T_Movie_ref> movieRefParser)
        {
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
        }

        protected override T_WishItem Parse(XElement element)
        {
            T_WishItem result = null;
            
            if (element != null)
            {
               result = new T_WishItem();

                // Parse elements
				var movieRefNodes = element.Elements("MovieRef");
				if (movieRefNodes.Any())
				{
				    result.MovieRefs = movieRefNodes.Select(e => _MovieRefParser.Parse(e)).ToList();
				}
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "ID":
                            result.Id = new T_ID(item.Value);
                            break;

						case "UID":
                            result.Uid = item.Value;
                            break;

						case "MovieRef":
                            break;
                            // MovieRefParser will parse this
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
                        case "groupingType":
                            result.GroupingType = T_GroupingTypeEnumerator.Values.First(v => v.Value == attr.Value);
                            break;

					}

			    }

            }
			
            return result;
        }

    }

}
