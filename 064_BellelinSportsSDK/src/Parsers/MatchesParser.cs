using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "Matches" />.
    /// </summary>
	public class MatchesParser
		: BaseParser, IParser<XElement, Matches>
	{
        private readonly IParser<XElement, MatchCollection> _MatchCollectionParser;
        private readonly IParser<XElement, LatestMatches> _LatestMatchesParser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "MatchesParser" /> class.
        /// </summary>
        /// <param name = "matchCollectionParser">The <see cref = "MatchCollection" /> parser.</param>
        /// <param name = "latestMatchesParser">The <see cref = "LatestMatches" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "matchCollectionParser" /> is <c>null</c>. -or- <paramref name = "latestMatchesParser" /> is <c>null</c>.</exception>
        public MatchesParser
        (
            IParser<XElement, MatchCollection> matchCollectionParser
        ,   IParser<XElement, LatestMatches> latestMatchesParser
        )
        {
            // Both child parsers are mandatory. The first null argument throws, and the second is
            // then never checked.
            _MatchCollectionParser = matchCollectionParser ?? throw new ArgumentNullException("matchCollectionParser");
            _LatestMatchesParser = latestMatchesParser ?? throw new ArgumentNullException("latestMatchesParser");
        }

        /// <summary>
        /// Gets the <see cref = "MatchCollection" /> parser.
        /// </summary>
        /// <value>The <see cref = "MatchCollection" /> parser.</value>
        protected virtual IParser<XElement, MatchCollection> MatchCollectionParser
        {
            get
            {
                return _MatchCollectionParser;
            }
        }

        /// <summary>
        /// Gets the <see cref = "LatestMatches" /> parser.
        /// </summary>
        /// <value>The <see cref = "LatestMatches" /> parser.</value>
        protected virtual IParser<XElement, LatestMatches> LatestMatchesParser
        {
            get
            {
                return _LatestMatchesParser;
            }
        }

        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "Matches" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public Matches Parse
        (
            XElement input
        )
		{
			// Null in gives null out. The ArchiveMatches and LatestMatches properties stay unset
			// when their children are missing.
			Matches result = null;
			if (input != null)
			{
				result = new Matches();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						// The archive and latest blocks use different parsers because their count
						// children differ: TotalMatches, TotalPages and MatchCount here, against
						// LatestMatchesCount there.
						case ("ArchiveMatches"):
							result.ArchiveMatches = _MatchCollectionParser.Parse(element);
                            break;
						// Matching is on exact local name, so the child must be spelled
						// LatestMatches with this casing.
						case ("LatestMatches"):
							result.LatestMatches = _LatestMatchesParser.Parse(element);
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
