using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "MatchCollection" />.
    /// </summary>
	public class MatchCollectionParser
		: BaseParser, IParser<XElement, MatchCollection>
	{
        private readonly IParser<XElement, ArrayOfMatch> _ArrayOfMatchParser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "MatchCollectionParser" /> class.
        /// </summary>
        /// <param name = "arrayOfMatchParser">The <see cref = "ArrayOfMatch" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "arrayOfMatchParser" /> is <c>null</c>.</exception>
        public MatchCollectionParser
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
        /// <returns>A <see cref = "MatchCollection" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public MatchCollection Parse
        (
            XElement input
        )
		{
			// Null in gives null out. Any element gives a collection whose counters stay 0 unless
			// their children are present.
			MatchCollection result = null;
			if (input != null)
			{
				result = new MatchCollection();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("MatchList"):
							// The match list is parsed by the injected parser, and only the last
							// MatchList child is kept.
							result.MatchList = _ArrayOfMatchParser.Parse(element);
                            break;
						case ("TotalMatches"):
							// TotalMatches, TotalPages and MatchCount are read independently and
							// never checked against each other or against the list size. Each
							// throws FormatException on non-numeric text.
							result.TotalMatches = Int32.Parse(element.Value);
                            break;
						case ("TotalPages"):
							result.TotalPages = Int32.Parse(element.Value);
                            break;
						case ("MatchCount"):
							result.MatchCount = Int32.Parse(element.Value);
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
