using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Builds the match list from "your_match" children and takes the server-side total from the
    /// "count" attribute.
    /// </summary>
    public class MatchesParser : BTAParserBase, IParser<XElement, T_Matches>
    {
        IParser<XElement, YourMatch> _YourMatchParser;
        public MatchesParser(IParser<XElement, YourMatch> yourMatchParser)
        {
            if (yourMatchParser == null) throw new ArgumentNullException("yourMatchParser");

            _YourMatchParser = yourMatchParser;
        }
        public T_Matches Parse(XElement element)
        {
            T_Matches returnModel = null;
            if (element != null)
            {
                returnModel = new T_Matches();

                // The items are filled here in one pass, so the "your_match" case in the loop
                // below must stay empty or they would be added twice.
                returnModel.AddRange(element.Elements("your_match").Select(e => _YourMatchParser.Parse(e)));

                foreach (XElement childElement in element.Elements())
                {
                    string localName = childElement.Name.ToString();
                    switch (localName)
                    {
                        case "your_match":
                            break;
                    }

                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attName = attribute.Name.ToString();
                    switch (attName)
                    {
                        case "count":
                            // CountByServer is what the server claims and is not checked against
                            // the number of items parsed; the two can differ.
                            returnModel.CountByServer = int.Parse(attribute.Value);
                            break;
                    }

                }
            }
            return returnModel;
        }
    }
}
