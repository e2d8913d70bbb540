/*
 * Reads a video type from XML: integer ids, a category name as text, and a nested VideoCategory
 * element parsed by an injected parser. Parse matches direct children by local name, skips unknown
 * ones, and lets a later duplicate overwrite an earlier one. A null input returns null, and a
 * non-numeric id throws out of Parse.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;
using System;

namespace Bellelin.Sports.SDK.Parsers
{
    public class VideoTypeParser : BaseParser, IParser<XElement, VideoType>
    {
        private readonly IParser<XElement, VideoCategory> _VideoCategoryParser;

        public VideoTypeParser(IParser<XElement, VideoCategory> videoCategoryParser)
        {
            // The category parser is required; a null argument throws ArgumentNullException at
            // construction.
            _VideoCategoryParser = videoCategoryParser ?? throw new System.ArgumentNullException("videoCategoryParser");
        }

        protected virtual IParser<XElement, VideoCategory> VideoCategoryParser
        {
            get => _VideoCategoryParser;
        }

        public VideoType Parse(XElement input)
        {
            VideoType output = null;

            if (input != null)
            {
                output = new VideoType();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "Id":
                            output.Id = int.Parse(element.Value);
                            break;
                        case "CategoryName":
                            // The category is carried both as flat CategoryName and CategoryId
                            // fields and as a nested VideoCategory; each source fills its own
                            // properties.
                            output.CategoryName = element.Value;
                            break;
                        case "VideoCategory":
                            // If the VideoCategory child is absent this call never happens, and
                            // the property keeps its initial value rather than becoming null.
                            output.VideoCategory = _VideoCategoryParser.Parse(element);
                            break;
                        case "CategoryId":
                            output.CategoryId = int.Parse(element.Value);
                            break;
                        case "CompetitionId":
                            output.CompetitionId = int.Parse(element.Value);
                            break;
                        case "VideoProjectSourceId":
                            output.VideoProjectSourceId = int.Parse(element.Value);
                            break;
                    }
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.LocalName)
                    {
                    }
                }
            }

            return output;
        }
    }
}
