using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Same shape as the variant-2 list, but each item is read by the attribute-based profile
    /// parser.
    /// </summary>
    public class MediaDistributionProfilesListParser : BTAParserBase, IParser<XElement, T_TOP_MediaDistributionProfilesList>
    {
        IParser<XElement, T_TOP_MediaDistributionProfile> _MediaDistributionProfileParser;
        public MediaDistributionProfilesListParser(IParser<XElement, T_TOP_MediaDistributionProfile> mediaDistributionProfileParser)
        {
            if (mediaDistributionProfileParser == null) throw new ArgumentNullException("mediaDistributionProfileParser");

            _MediaDistributionProfileParser = mediaDistributionProfileParser;
        }
        public T_TOP_MediaDistributionProfilesList Parse(XElement element)
        {
            T_TOP_MediaDistributionProfilesList returnModel = null;
            if (element != null)
            {
                returnModel = new T_TOP_MediaDistributionProfilesList();

                // Items are added only here. The loop's "MediaDistributionProfile" case is
                // deliberately a no-op, to avoid duplicates.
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
