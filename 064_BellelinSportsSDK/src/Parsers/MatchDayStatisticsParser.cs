using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "MatchDayStatistics" />.
    /// </summary>
	public class MatchDayStatisticsParser
		: BaseParser, IParser<XElement, MatchDayStatistics>
	{
        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "MatchDayStatistics" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public MatchDayStatistics Parse
        (
            XElement input
        )
		{
			// Null in gives null out. The numeric fields keep their default of 0 when the children
			// are absent.
			MatchDayStatistics result = null;
			if (input != null)
			{
				result = new MatchDayStatistics();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("MatchDay"):
							// Both values must be integer text in the Int32 range. Empty or
							// decimal text throws FormatException and aborts the parse.
							result.MatchDay = Int32.Parse(element.Value);
                            break;
						case ("Criterion"):
							result.Criterion = Int32.Parse(element.Value);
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
