using Bellelin.Sports.SDK.Model.News;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "NewsPage" />.
    /// </summary>
	public class NewsPageParser
		: BaseParser, IParser<XElement, NewsPage>
	{
        private readonly IParser<XElement, ArrayOfMessage> _ArrayOfMessageParser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "NewsPageParser" /> class.
        /// </summary>
        /// <param name = "arrayOfMessageParser">The <see cref = "ArrayOfMessage" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "arrayOfMessageParser" /> is <c>null</c>.</exception>
        public NewsPageParser
        (
            IParser<XElement, ArrayOfMessage> arrayOfMessageParser
        )
        {
            // A null parser is rejected here so that Parse can call the field without checking it.
            _ArrayOfMessageParser = arrayOfMessageParser ?? throw new ArgumentNullException("arrayOfMessageParser");
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfMessage" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfMessage" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfMessage> ArrayOfMessageParser
        {
            get
            {
                return _ArrayOfMessageParser;
            }
        }

        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "NewsPage" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public NewsPage Parse
        (
            XElement input
        )
		{
			// Null in gives null out. The page counters stay 0 when their children are missing.
			NewsPage result = null;
			if (input != null)
			{
				result = new NewsPage();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("Messages"):
							// Messages is the only nested child. The three counters below are
							// plain integers read independently of the list.
							result.Messages = _ArrayOfMessageParser.Parse(element);
                            break;
						case ("NewsCount"):
							// NewsCount, NewsMax and PageMax are never checked against the number
							// of parsed messages. Non-numeric text throws.
							result.NewsCount = Int32.Parse(element.Value);
                            break;
						case ("NewsMax"):
							result.NewsMax = Int32.Parse(element.Value);
                            break;
						case ("PageMax"):
							result.PageMax = Int32.Parse(element.Value);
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
