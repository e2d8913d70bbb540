using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "LatestMatches" />.
    /// </summary>
	public class LatestMatchesParser
		: BaseParser, IParser<XElement, LatestMatches>
	{
        private readonly IParser<XElement, ArrayOfMatch> _ArrayOfMatchParser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "LatestMatchesParser" /> class.
        /// </summary>
        /// <param name = "arrayOfMatchParser">The <see cref = "ArrayOfMatch" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "arrayOfMatchParser" /> is <c>null</c>.</exception>
        public LatestMatchesParser
        (
            IParser<XElement, ArrayOfMatch> arrayOfMatchParser
        )
        {
            // A null parser is rejected here so that Parse can call the field without checking it.
            _ArrayOfMatchParser = arrayOfMatchParser ?? throw new ArgumentNullException("arrayOfMatchParser");
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfMatch" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfMatch" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfMatch> ArrayOfMatchParser
        {
            get
            {
                return _ArrayOfMatchParser;
            }
        }

        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "LatestMatches" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public LatestMatches Parse
        (
            XElement input
        )
		{
			// The result stays null only for null input. Any non-null element yields an object,
			// even one with no recognised children.
			LatestMatches result = null;
			if (input != null)
			{
				result = new LatestMatches();
				// Only direct children are read, matched by local name, so any namespace prefix is
				// ignored. Unknown names are skipped, and a repeated name overwrites the earlier
				// value.
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("MatchList"):
							// The child element is handed on whole, so the match list parser sees
							// the same element that holds the match entries.
							result.MatchList = _ArrayOfMatchParser.Parse(element);
                            break;
						case ("LatestMatchesCount"):
							// Int32.Parse throws FormatException on empty or non-numeric text and
							// OverflowException beyond the Int32 range. Either one aborts the
							// whole parse.
							result.LatestMatchesCount = Int32.Parse(element.Value);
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
