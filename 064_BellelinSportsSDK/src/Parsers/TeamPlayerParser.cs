/*
 * Builds a TeamPlayer from a player element, combining three injected parsers with inline
 * conversions. Statistics, Position and Team children go whole to the stats, position and TeamV2
 * parsers. Numeric children go through Int32.Parse, IsStarted goes through Boolean.Parse, and the
 * rest are copied as text. TeamId and Birthdate are the only fields that treat an empty element as
 * missing and store null rather than throwing. A null element yields null, and unknown children
 * and all attributes are ignored.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TeamPlayerParser : BaseParser, IParser<XElement, TeamPlayer>
    {
        private readonly IParser<XElement, TeamPlayerStats> _TeamPlayerStatsParser;
        private readonly IParser<XElement, TeamPlayerPosition> _TeamPlayerPositionParser;
        private readonly IParser<XElement, TeamV2> _TeamV2Parser;

        /// <summary>
        /// All three parsers are required; the null checks run in order and throw
        /// ArgumentNullException naming the first missing argument.
        /// </summary>
        public TeamPlayerParser(IParser<XElement, TeamPlayerStats> teamPlayerStatsParser, IParser<XElement, TeamPlayerPosition> teamPlayerPositionParser, IParser<XElement, TeamV2> teamV2Parser)
        {
            if (teamPlayerStatsParser == null)
                throw new ArgumentNullException(nameof(teamPlayerStatsParser));

            if (teamPlayerPositionParser == null)
                throw new ArgumentNullException(nameof(teamPlayerPositionParser));

            if (teamV2Parser == null)
                throw new ArgumentNullException(nameof(teamV2Parser));

            _TeamPlayerStatsParser = teamPlayerStatsParser;
            _TeamPlayerPositionParser = teamPlayerPositionParser;
            _TeamV2Parser = teamV2Parser;
        }

        protected virtual IParser<XElement, TeamPlayerStats> TeamPlayerStatsParser
        {
           get { return _TeamPlayerStatsParser;}
        }

        protected virtual IParser<XElement, TeamPlayerPosition> TeamPlayerPositionParser
        {
           get { return _TeamPlayerPositionParser;}
        }

        protected virtual IParser<XElement, TeamV2> TeamV2Parser
        {
           get { return _TeamV2Parser;}
        }


        public TeamPlayer Parse(XElement input)
        {
              TeamPlayer result = null;

             if (input != null)
            {
                result = new TeamPlayer();

               // Children are handled in document order in one pass, so a repeated child
               // overwrites the earlier value.
               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // These three cases pass the whole child element to a nested parser and
                        // store whatever it returns.
                        case "Statistics":
                            result.Statistics = this._TeamPlayerStatsParser.Parse(elem);
                            break;
                        // Position and PositionId come from different children and are set
                        // independently.
                        case "Position":
                            result.Position = this._TeamPlayerPositionParser.Parse(elem);
                            break;
                        case "Team":
                            result.Team = this._TeamV2Parser.Parse(elem);
                            break;
                        case "Id":
                            result.Id = Int32.Parse(elem.Value);
                            break;
                        // An empty TeamId element gives null instead of throwing; any other text
                        // must be an integer, so "12" gives 12 and "abc" throws FormatException.
                        // Whitespace-only text is not empty, so it goes to Int32.Parse, which
                        // throws.
                        case "TeamId":
                            result.TeamId = String.IsNullOrEmpty(elem.Value) ? default(int?) : Int32.Parse(elem.Value);
                            break;
                        // Unlike TeamId, the PositionId, Height, Weight and IdalgoId fields have
                        // no empty check, so an empty element throws FormatException.
                        case "PositionId":
                            result.PositionId = Int32.Parse(elem.Value);
                            break;
                        case "Height":
                            result.Height = Int32.Parse(elem.Value);
                            break;
                        case "Weight":
                            result.Weight = Int32.Parse(elem.Value);
                            break;
                        case "IdalgoId":
                            result.IdalgoId = Int32.Parse(elem.Value);
                            break;
                        // The element name is Birthdate with a lower-case d, matched exactly.
                        // Empty text yields null, and other text is read by DateTime.Parse with
                        // the current culture, so year-first ISO text parses the same everywhere.
                        case "Birthdate":
                            result.BirthDate = String.IsNullOrEmpty(elem.Value) ? default(DateTime?) : DateTime.Parse(elem.Value);
                            break;
                        case "Name":
                            result.Name = elem.Value;
                            break;
                        case "FirstName":
                            result.FirstName = elem.Value;
                            break;
                        case "NickName":
                            result.NickName = elem.Value;
                            break;
                        case "Image":
                            result.Image = elem.Value;
                            break;
                        case "CountryFR":
                            result.CountryInFrench = elem.Value;
                            break;
                        case "CountryNL":
                            result.CountryInDutch = elem.Value;
                            break;
                        case "CityFR":
                            result.CityInFrench = elem.Value;
                            break;
                        case "CityNL":
                            result.CityInDutch = elem.Value;
                            break;
                        case "FacebookAccount":
                            result.FacebookAccount = elem.Value;
                            break;
                        case "TwitterAccount":
                            result.TwitterAccount = elem.Value;
                            break;
                        case "CountryCode":
                            result.CountryCode = elem.Value;
                            break;
                        // NumShirt, XPos and YPos map to NumberShirt, XPosition and YPosition, and
                        // each must be integer text.
                        case "NumShirt":
                            result.NumberShirt = Int32.Parse(elem.Value);
                            break;
                        case "XPos":
                            result.XPosition = Int32.Parse(elem.Value);
                            break;
                        case "YPos":
                            result.YPosition = Int32.Parse(elem.Value);
                            break;
                        // Boolean.Parse accepts true or False in any case with spaces trimmed, but
                        // 1, 0 or empty text throws.
                        case "IsStarted":
                            result.IsStarted = Boolean.Parse(elem.Value);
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

            // Returns null only for null input; a non-null element with no known children still
            // gives a TeamPlayer with defaults.
            return result;

        }
    }
}
