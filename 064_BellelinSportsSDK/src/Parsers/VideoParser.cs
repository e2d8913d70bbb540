/*
 * Turns one video's XML element into a Video object, copying scalar ids, text and dates and
 * passing three nested elements to injected parsers for details, type and match. Parse reads
 * direct children by local name in document order, skips unknown ones and lets duplicates
 * overwrite. Integers use int.Parse and dates use DateTime.Parse, so malformed text throws and no
 * partial Video is returned. Null input returns null.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;
using System;

namespace Bellelin.Sports.SDK.Parsers
{
    public class VideoParser : BaseParser, IParser<XElement, Video>
    {
        private readonly IParser<XElement, ArrayOfVideoDetail> _ArrayOfVideoDetailParser;

        private readonly IParser<XElement, VideoType> _VideoTypeParser;

        private readonly IParser<XElement, Match> _MatchParser;

        /// <summary>
        /// All three nested parsers are required; each null argument throws, with its parameter
        /// name, before any field is set.
        /// </summary>
        public VideoParser(IParser<XElement, ArrayOfVideoDetail> arrayOfVideoDetailParser, IParser<XElement, VideoType> videoTypeParser, IParser<XElement, Match> matchParser)
        {
            _ArrayOfVideoDetailParser = arrayOfVideoDetailParser ?? throw new System.ArgumentNullException("arrayOfVideoDetailParser");
            _VideoTypeParser = videoTypeParser ?? throw new System.ArgumentNullException("videoTypeParser");
            _MatchParser = matchParser ?? throw new System.ArgumentNullException("matchParser");
        }

        protected virtual IParser<XElement, ArrayOfVideoDetail> ArrayOfVideoDetailParser
        {
            get => _ArrayOfVideoDetailParser;
        }

        protected virtual IParser<XElement, VideoType> VideoTypeParser
        {
            get => _VideoTypeParser;
        }

        protected virtual IParser<XElement, Match> MatchParser
        {
            get => _MatchParser;
        }

        public Video Parse(XElement input)
        {
            Video output = null;

            if (input != null)
            {
                output = new Video();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "Details":
                            // The Details child is passed whole to the injected parser, which
                            // turns it into the list of video variants.
                            output.Details = _ArrayOfVideoDetailParser.Parse(element);
                            break;
                        case "VideoId":
                            output.VideoId = int.Parse(element.Value);
                            break;
                        case "CompetitionMatchActionId":
                            output.CompetitionMatchActionId = int.Parse(element.Value);
                            break;
                        case "VideoType":
                            output.VideoType = _VideoTypeParser.Parse(element);
                            break;
                        case "Match":
                            // The match arrives both as a nested Match element and as a plain
                            // MatchId; each fills its own property and neither is checked against
                            // the other.
                            output.Match = _MatchParser.Parse(element);
                            break;
                        case "MatchId":
                            output.MatchId = int.Parse(element.Value);
                            break;
                        case "Image":
                            output.Image = element.Value;
                            break;
                        case "CompetitionId":
                            output.CompetitionId = int.Parse(element.Value);
                            break;
                        case "CompetitionLogo":
                            output.CompetitionLogo = element.Value;
                            break;
                        case "VideoTeamLogo":
                            output.VideoTeamLogo = element.Value;
                            break;
                        case "TeamId":
                            output.TeamId = int.Parse(element.Value);
                            break;
                        case "CompetitionName":
                            output.CompetitionName = element.Value;
                            break;
                        case "ActivationDate":
                            // DateTime.Parse uses the current culture, so a slash-separated date
                            // may be read day-first or month-first depending on machine settings;
                            // ISO 8601 text parses the same everywhere, and text with a UTC offset
                            // is converted to local time.
                            output.ActivationDate = DateTime.Parse(element.Value);
                            break;
                        case "CreationDate":
                            output.CreationDate = DateTime.Parse(element.Value);
                            break;
                        case "EventDate":
                            output.EventDate = DateTime.Parse(element.Value);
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
