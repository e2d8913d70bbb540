using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "MagazineDate" />.
    /// </summary>
	public class MagazineDateParser
		: BaseParser, IParser<XElement, MagazineDate>
	{
        private readonly IParser<XElement, DisplayMagazine> _DisplayMagazineParser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "MagazineDateParser" /> class.
        /// </summary>
        /// <param name = "displayMagazineParser">The <see cref = "DisplayMagazine" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "displayMagazineParser" /> is <c>null</c>.</exception>
        public MagazineDateParser
        (
            IParser<XElement, DisplayMagazine> displayMagazineParser
        )
        {
            // The child parser is required because every magazine child is routed through it.
            _DisplayMagazineParser = displayMagazineParser ?? throw new ArgumentNullException("displayMagazineParser");
        }

        /// <summary>
        /// Gets the <see cref = "DisplayMagazine" /> parser.
        /// </summary>
        /// <value>The <see cref = "DisplayMagazine" /> parser.</value>
        protected virtual IParser<XElement, DisplayMagazine> DisplayMagazineParser
        {
            get
            {
                return _DisplayMagazineParser;
            }
        }

        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "MagazineDate" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public MagazineDate Parse
        (
            XElement input
        )
		{
			// The input is read in two passes, children first and attributes second. Neither pass
			// depends on the other, so swapping them would not change the result.
			MagazineDate result = null;
			if (input != null)
			{
				result = new MagazineDate();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						// Each magazine child is appended in document order, so repeated children
						// all end up in the collection. Whatever the child parser returns, null
						// included, is added as is.
						case ("magazine"):
							result.Add(_DisplayMagazineParser.Parse(element));
                            break;
                    }
                }

				foreach (XAttribute attribute in input.Attributes())
				{
					switch (attribute.Name.LocalName)
					{
						case ("day"):
							// The day, weekday and month attributes are kept as raw strings with
							// no date parsing, so any format the feed sends is accepted.
							result.Day = attribute.Value;
                            break;
						case ("magazinecount"):
							// The magazinecount attribute is stored as declared and is not checked
							// against the number of magazines added. An empty or non-numeric value
							// throws from Int32.Parse.
							result.MagazineCount = Int32.Parse(attribute.Value);
                            break;
						case ("weekday"):
							result.Weekday = attribute.Value;
                            break;
						case ("month"):
							result.Month = attribute.Value;
                            break;
                    }
                }
			}

			return (result);
		}
	}
}
