/*
 * Reads a page of videos from XML, handing the Videos child to an injected ArrayOfVideo parser and
 * taking Total as an integer. Parse matches direct children by local name and skips unknown ones.
 * Null input returns null, and a non-numeric Total throws.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;
using System;

namespace Bellelin.Sports.SDK.Parsers
{
    public class VideoCollectionInfoParser : BaseParser, IParser<XElement, VideoCollectionInfo>
    {
        private readonly IParser<XElement, ArrayOfVideo> _ArrayOfVideoParser;

        public VideoCollectionInfoParser(IParser<XElement, ArrayOfVideo> arrayOfVideoParser) 
        {
            // The video-list parser is required; a null argument throws ArgumentNullException here
            // rather than failing later inside Parse.
            _ArrayOfVideoParser = arrayOfVideoParser ?? throw new System.ArgumentNullException("arrayOfVideoParser");
        }

        protected virtual IParser<XElement, ArrayOfVideo> ArrayOfVideoParser
        {
            get => _ArrayOfVideoParser;
        }

        public VideoCollectionInfo Parse(XElement input)
        {
            VideoCollectionInfo output = null;

            if (input != null)
            {
                output = new VideoCollectionInfo();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "Videos":
                            output.Videos = _ArrayOfVideoParser.Parse(element);
                            break;
                        case "Total":
                            // Total comes from its own element and is never counted from Videos,
                            // so the two can differ, for example a Total of 120 alongside a page
                            // of 20 videos.
                            output.Total = int.Parse(element.Value);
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
