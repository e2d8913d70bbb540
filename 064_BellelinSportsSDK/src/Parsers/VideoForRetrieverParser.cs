/*
 * Reads a paged video result from XML: the Videos child goes to an injected ArrayOfVideo parser,
 * and MaxPage and TotalVideos are read as integers. Parse matches direct children by local name
 * and ignores the rest. Null input returns null, and a non-numeric count throws.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;
using System;

namespace Bellelin.Sports.SDK.Parsers
{
    public class VideoForRetrieverParser : BaseParser, IParser<XElement, VideoForRetriever>
    {
        private readonly IParser<XElement, ArrayOfVideo> _ArrayOfVideoParser;

        public VideoForRetrieverParser(IParser<XElement, ArrayOfVideo> arrayOfVideoParser) 
        {
            // A null video-list parser is rejected here, so Parse can call the field without a
            // null check.
            _ArrayOfVideoParser = arrayOfVideoParser ?? throw new System.ArgumentNullException("arrayOfVideoParser");
        }

        protected virtual IParser<XElement, ArrayOfVideo> ArrayOfVideoParser
        {
            get => _ArrayOfVideoParser;
        }

        public VideoForRetriever Parse(XElement input)
        {
            VideoForRetriever output = null;

            if (input != null)
            {
                output = new VideoForRetriever();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "Videos":
                            // The whole Videos element is handed over, so the injected parser sees
                            // its children directly.
                            output.Videos = _ArrayOfVideoParser.Parse(element);
                            break;
                        case "MaxPage":
                            // MaxPage and TotalVideos are copied as given and are not checked
                            // against each other or against the number of parsed videos.
                            output.MaxPage = int.Parse(element.Value);
                            break;
                        case "TotalVideos":
                            output.TotalVideos = int.Parse(element.Value);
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
