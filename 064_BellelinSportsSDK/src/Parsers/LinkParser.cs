using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.News;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "Link" />.
    /// </summary>
	public class LinkParser
		: BaseParser, IParser<XElement, Link>
	{
        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "Link" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public Link Parse
        (
            XElement input
        )
		{
			// A null input gives null. Any other element gives a Link whose fields stay at their
			// defaults unless the matching child is present.
			Link result = null;
			if (input != null)
			{
				result = new Link();
				// Children are matched on local name only, and a repeated child overwrites the
				// earlier value. Text is copied verbatim, so an empty element gives an empty
				// string rather than null.
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("Type"):
							result.Type = element.Value;
                            break;
						case ("Label"):
							result.Label = element.Value;
                            break;
						case ("Target"):
							result.Target = element.Value;
                            break;
						case ("Source"):
							result.Source = element.Value;
                            break;
						case ("Description"):
							result.Description = element.Value;
                            break;
						case ("Option"):
							result.Option = element.Value;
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
