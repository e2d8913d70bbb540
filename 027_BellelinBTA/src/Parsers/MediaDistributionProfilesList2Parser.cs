using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Builds the list from "MediaDistributionProfile" children using the variant-2 item parser,
    /// keeping document order.
    /// </summary>
    public class MediaDistributionProfilesList2Parser : BTAParserBase, IParser<XElement, T_TOP_MediaDistributionProfilesList2>
    {
        IParser<XElement, T_TOP_MediaDistributionProfile2> _MediaDistributionProfileParser;
        public MediaDistributionProfilesList2Parser(IParser<XElement, T_TOP_MediaDistributionProfile2> mediaDistributionProfileParser)
        {
            if (mediaDistributionProfileParser == null) throw new ArgumentNullException("mediaDistributionProfileParser");

            _MediaDistributionProfileParser = mediaDistributionProfileParser;
        }
        public T_TOP_MediaDistributionProfilesList2 Parse(XElement element)
        {
            T_TOP_MediaDistributionProfilesList2 returnModel = null;
            if (element != null)
            {
                returnModel = new T_TOP_MediaDistributionProfilesList2();

                // Every item is added here, so the empty case in the loop below must not add
                // anything.
                returnModel.AddRange(element.Elements("MediaDistributionProfile").Select(e => _MediaDistributionProfileParser.Parse(e)));

                foreach (XElement childElement in element.Elements())
                {
                    string localName = childElement.Name.ToString();
                    switch (localName)
                    {
                        case "MediaDistributionProfile":
                            break;
                    }

                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attName = attribute.Name.ToString();
                    switch (attName)
                    {
                    }

                }
            }
            return returnModel;
        }
    }
}
