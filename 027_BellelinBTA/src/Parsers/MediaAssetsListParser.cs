using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Holds one asset per "MediaAsset" child in document order. An element with no such children
    /// yields an empty list, not null.
    /// </summary>
    public class MediaAssetsListParser : BTAParserBase, IParser<XElement, T_TOP_MediaAssetsList>
    {
        IParser<XElement, T_TOP_MediaAsset> _MediaAssetParser;
        public MediaAssetsListParser(IParser<XElement, T_TOP_MediaAsset> mediaAssetParser)
        {
            if (mediaAssetParser == null) throw new ArgumentNullException("mediaAssetParser");

            _MediaAssetParser = mediaAssetParser;
        }
        public T_TOP_MediaAssetsList Parse(XElement element)
        {
            T_TOP_MediaAssetsList returnModel = null;
            if (element != null)
            {
                returnModel = new T_TOP_MediaAssetsList();

                // Parsed here in one pass. The matching switch case below must stay a no-op to
                // avoid adding each asset twice.
                returnModel.AddRange(element.Elements("MediaAsset").Select(e => _MediaAssetParser.Parse(e)));

                foreach (XElement childElement in element.Elements())
                {
                    string localName = childElement.Name.ToString();
                    switch (localName)
                    {
                        case "MediaAsset":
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
