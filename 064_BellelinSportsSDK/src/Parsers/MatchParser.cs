using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "Match" />.
    /// </summary>
	public class MatchParser
		: BaseParser, IParser<XElement, Match>
	{
        private IParser<XElement, Video> _VideoParser;
        private readonly IParser<XElement, TeamV2> _TeamV2Parser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "MatchParser" /> class.
        /// </summary>
        /// <param name = "videoParser">The <see cref = "Video" /> parser.</param>
        /// <param name = "teamV2Parser">The <see cref = "TeamV2" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "videoParser" /> is <c>null</c>. -or- <paramref name = "teamV2Parser" /> is <c>null</c>.</exception>
        public MatchParser
        (
            IParser<XElement, Video> videoParser
        ,   IParser<XElement, TeamV2> teamV2Parser
        )
        : this
            (
                teamV2Parser
            )
        {
            // This overload chains to the single-argument constructor first, so the team parser is
            // checked before the video parser.
            _VideoParser = videoParser ?? throw new ArgumentNullException("videoParser");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref = "MatchParser" /> class.
        /// </summary>
        /// <param name = "teamV2Parser">The <see cref = "TeamV2" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "teamV2Parser" /> is <c>null</c>.</exception>
        public MatchParser
        (
            IParser<XElement, TeamV2> teamV2Parser
        )
        {
            // This overload sets only the team parser. The video parser stays unassigned unless it
            // is given through the VideoParser property.
            _TeamV2Parser = teamV2Parser ?? throw new ArgumentNullException("teamV2Parser");
        }

        /// <summary>
        /// Gets the <see cref = "Video" /> parser, or sets a new one.
        /// </summary>
        /// <value>The <see cref = "Video" /> parser.</value>
        public virtual IParser<XElement, Video> VideoParser
        {
            get
            {
                return _VideoParser;
            }
            set
            {
                // The setter accepts any value, including null. The value is read on each Parse
                // call that meets a MatchVideo child.
                _VideoParser = value;
            }
        }

        /// <summary>
        /// Gets the <see cref = "TeamV2" /> parser.
        /// </summary>
        /// <value>The <see cref = "TeamV2" /> parser.</value>
        protected virtual IParser<XElement, TeamV2> TeamV2Parser
        {
            get
            {
                return _TeamV2Parser;
            }
        }

        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "Match" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public Match Parse
        (
            XElement input
        )
		{
			// Null in gives null out. Absent children leave numeric fields at 0, booleans false
			// and strings null.
			Match result = null;
			if (input != null)
			{
				result = new Match();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("Id"):
							// Every Int32.Parse in this switch throws on empty, non-numeric or
							// out-of-range text, so one bad numeric child fails the whole match.
							result.Id = Int32.Parse(element.Value);
                            break;
						case ("Type"):
							result.Type = element.Value;
                            break;
						case ("Title"):
							result.Title = element.Value;
                            break;
						case ("Playday"):
							result.PlayDay = Int32.Parse(element.Value);
                            break;
						case ("Description"):
							result.Description = element.Value;
                            break;
						case ("LongDescription"):
							result.LongDescription = element.Value;
                            break;
						case ("PrecedingText"):
							result.PrecedingText = element.Value;
                            break;
						case ("Price"):
							result.Price = Int32.Parse(element.Value);
                            break;
						case ("Image"):
							result.Image = element.Value;
                            break;
						case ("StartAfter"):
							result.StartAfter = Int32.Parse(element.Value);
                            break;
						case ("ShowTime"):
							// DateTime.Parse uses the current culture, so the same ShowTime text
							// can give different dates or fail on different machines. A value with
							// no offset comes back with an unspecified Kind.
							result.ShowTime = DateTime.Parse(element.Value);
                            break;
						case ("Duration"):
							result.Duration = Int32.Parse(element.Value);
                            break;
						case ("TeamHomeScore"):
							result.HomeTeamScore = Int32.Parse(element.Value);
                            break;
						case ("TeamVisitorScore"):
							result.AwayTeamScore = Int32.Parse(element.Value);
                            break;
						case ("Loop"):
							result.Loop = Int32.Parse(element.Value);
                            break;
						case ("Commentator"):
							result.Commentator = element.Value;
                            break;
						case ("Consultant"):
							result.Consultant = element.Value;
                            break;
						case ("Referee"):
							result.Referee = element.Value;
                            break;
						case ("TeamHomeId"):
							// The team ids are kept as strings, unlike the integer Id and
							// CompetitionId. They are not parsed.
							result.HomeTeamId = element.Value;
                            break;
						case ("TeamHome"):
							result.HomeTeamName = element.Value;
                            break;
						case ("TeamVisitorId"):
							result.AwayTeamId = element.Value;
                            break;
						case ("TeamVisitor"):
							result.AwayTeamName = element.Value;
                            break;
						case ("Stadium"):
							result.Stadium = element.Value;
                            break;
						case ("Delay"):
							result.Delay = Int32.Parse(element.Value);
                            break;
						case ("Promotion"):
							// Boolean.Parse accepts only true or false, in any case and with
							// surrounding whitespace. A value of 1 or 0 throws FormatException.
							result.IsPromotion = Boolean.Parse(element.Value);
                            break;
						case ("WebBroadCasted"):
							result.IsWebBroadcasted = Boolean.Parse(element.Value);
                            break;
						case ("IsLive"):
							result.IsLive = Boolean.Parse(element.Value);
                            break;
						case ("IsVideo"):
							result.IsVideo = Boolean.Parse(element.Value);
                            break;
						case ("MatchVideo"):
							// Only a MatchVideo child reaches the video parser. A match without
							// one parses even when no video parser was supplied.
							result.MatchVideo = _VideoParser?.Parse(element);
                            break;
						case ("Category"):
							result.Category = element.Value;
                            break;
						case ("Tournament"):
							result.Tournament = element.Value;
                            break;
						// The lower-case teamHome and teamAway children carry structured team
						// data. TeamHome and TeamVisitor are separate children that hold only
						// names, because matching is case-sensitive.
						case ("teamHome"):
							result.HomeTeam = _TeamV2Parser.Parse(element);
                            break;
						case ("teamAway"):
							result.AwayTeam = _TeamV2Parser.Parse(element);
                            break;
						case ("CompetitionId"):
							result.CompetitionId = Int32.Parse(element.Value);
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

			return (result);
		}
	}
}
