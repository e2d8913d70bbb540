using System;

using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// A null element gives null. MTP is parsed by the injected parser. For a repeated child the
    /// last one wins, and an asset without MTP keeps MTP unset.
    /// </summary>
    public class MediaAssetParser : BTAParserBase, IParser<XElement, T_TOP_MediaAsset>
    {
        private IParser<XElement, T_TOP_MediaTypeProfile> _MediaTypeProfileParser; 
        public MediaAssetParser(IParser<XElement, T_TOP_MediaTypeProfile> mediaTypeProfileParser)
        {
            if (mediaTypeProfileParser == null) throw new ArgumentNullException("mediaTypeProfileParser");
            _MediaTypeProfileParser = mediaTypeProfileParser; 
        }
        public T_TOP_MediaAsset Parse(XElement element)
        {
            T_TOP_MediaAsset returnElement = null; 
            if(element != null)
            {
                returnElement = new T_TOP_MediaAsset(); 

                foreach(XElement childElement in element.Elements())
                {
                    String ChildElementName = childElement.Name.ToString(); 
                    switch(ChildElementName)
                    {
                        case "MTP":
                            returnElement.MTP = _MediaTypeProfileParser.Parse(childElement); 
                            break;
                        case "PreviewAsset":
                            // Keeps the raw text; Value joins all descendant text, so nested
                            // markup would be flattened into one string.
                            returnElement.PreviewAsset = childElement.Value; 
                            break;
                        case "PosterAsset":
                            returnElement.PosterAsset = childElement.Value; 
                            break; 
                    } 
                }

                foreach(XAttribute attribute in element.Attributes())
                {
                    String attName = attribute.Name.ToString(); 
                } 
            }
            return returnElement; 
        } 
    }
}
