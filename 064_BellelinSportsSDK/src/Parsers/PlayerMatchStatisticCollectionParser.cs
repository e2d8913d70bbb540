/*
 * Turns a PlayerMatchStatisticCollection XML element into its model object by handing the child
 * named InnerList to the injected array parser and storing what that parser returns. The
 * constructor demands that parser, so Parse can call it without a null check. A null element
 * yields null. Any other element yields a new collection, with InnerList left unset when no such
 * child exists. Other children and all attributes are skipped.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class PlayerMatchStatisticCollectionParser : BaseParser, IParser<XElement, PlayerMatchStatisticCollection>
    {
        private readonly IParser<XElement, ArrayOfPlayerMatchStatistic> _ArrayOfPlayerMatchStatisticParser;

        public PlayerMatchStatisticCollectionParser(IParser<XElement, ArrayOfPlayerMatchStatistic> arrayOfPlayerMatchStatisticParser)
        {
            if (arrayOfPlayerMatchStatisticParser == null)
                throw new ArgumentNullException(nameof(arrayOfPlayerMatchStatisticParser));

            _ArrayOfPlayerMatchStatisticParser = arrayOfPlayerMatchStatisticParser;
        }

        protected virtual IParser<XElement, ArrayOfPlayerMatchStatistic> ArrayOfPlayerMatchStatisticParser
        {
           get { return _ArrayOfPlayerMatchStatisticParser;}
        }


        public PlayerMatchStatisticCollection Parse(XElement input)
        {
              PlayerMatchStatisticCollection result = null;

             if (input != null)
            {
                result = new PlayerMatchStatisticCollection();

               // Children are matched by local name, so a namespace on InnerList does not stop the
               // match; if InnerList appears twice, the second parsed list overwrites the first.
               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        case "InnerList":
                            result.InnerList = this._ArrayOfPlayerMatchStatisticParser.Parse(elem);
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
