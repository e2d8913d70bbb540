using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "MatchDayStatisticsCollection" />.
    /// </summary>
	public class MatchDayStatisticsCollectionParser
		: BaseParser, IParser<XElement, MatchDayStatisticsCollection>
	{
        private readonly IParser<XElement, ArrayOfMatchDayStatistics> _ArrayOfMatchDayStatisticsParser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "MatchDayStatisticsCollectionParser" /> class.
        /// </summary>
        /// <param name = "arrayOfMatchDayStatisticsParser">The <see cref = "ArrayOfMatchDayStatistics" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "arrayOfMatchDayStatisticsParser" /> is <c>null</c>.</exception>
        public MatchDayStatisticsCollectionParser
        (
            IParser<XElement, ArrayOfMatchDayStatistics> arrayOfMatchDayStatisticsParser
        )
        {
            // A null parser is rejected here so that Parse can call the field without checking it.
            _ArrayOfMatchDayStatisticsParser = arrayOfMatchDayStatisticsParser ?? throw new ArgumentNullException("arrayOfMatchDayStatisticsParser");
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfMatchDayStatistics" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfMatchDayStatistics" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfMatchDayStatistics> ArrayOfMatchDayStatisticsParser
        {
            get
            {
                return _ArrayOfMatchDayStatisticsParser;
            }
        }

        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "MatchDayStatisticsCollection" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public MatchDayStatisticsCollection Parse
        (
            XElement input
        )
		{
			// Null in gives null out. Otherwise a collection is always returned, even when no
			// InnerList child exists.
			MatchDayStatisticsCollection result = null;
			if (input != null)
			{
				result = new MatchDayStatisticsCollection();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						// The statistics live under a child named InnerList. Any other child name,
						// including the collection's own type name, is ignored.
						case ("InnerList"):
							// A later InnerList child replaces the earlier result rather than
							// merging with it.
							result.ArrayOfMatchDayStatistics = _ArrayOfMatchDayStatisticsParser.Parse(element);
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
