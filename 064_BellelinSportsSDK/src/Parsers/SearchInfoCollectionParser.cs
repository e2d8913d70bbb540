/*
 * Wraps a search result list: the InnerList child of the given element is handed to the injected
 * ArrayOfSearchInfo parser and stored on a new SearchInfoCollection. The constructor refuses a
 * null parser, so Parse can call it directly. Null input returns null. When InnerList is absent,
 * the collection is still returned with InnerList unset.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class SearchInfoCollectionParser : BaseParser, IParser<XElement, SearchInfoCollection>
    {
        private readonly IParser<XElement, ArrayOfSearchInfo> _ArrayOfSearchInfoParser;

        public SearchInfoCollectionParser(IParser<XElement, ArrayOfSearchInfo> arrayOfSearchInfoParser)
        {
            if (arrayOfSearchInfoParser == null)
                throw new ArgumentNullException(nameof(arrayOfSearchInfoParser));

            _ArrayOfSearchInfoParser = arrayOfSearchInfoParser;
        }

        protected virtual IParser<XElement, ArrayOfSearchInfo> ArrayOfSearchInfoParser
        {
           get { return _ArrayOfSearchInfoParser;}
        }


        public SearchInfoCollection Parse(XElement input)
        {
              SearchInfoCollection result = null;

             if (input != null)
            {
                result = new SearchInfoCollection();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Matching uses the local name only, so InnerList in any namespace is
                        // taken; a second InnerList replaces the first parsed list rather than
                        // adding to it.
                        case "InnerList":
                            result.InnerList = this._ArrayOfSearchInfoParser.Parse(elem);
                            break;

                        default:
                            // Continue
                            break;
                    }
                }

                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.LocalName)
                    {
                        default:
                            // Continue
                            break;
                    }
                }
            }

            return result;

        }
    }
}
