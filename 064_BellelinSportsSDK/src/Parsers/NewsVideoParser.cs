using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.News;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "Video" />.
    /// </summary>
	public class NewsVideoParser
		: BaseParser, IParser<XElement, Video>
	{
        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "Video" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public Video Parse
        (
            XElement input
        )
		{
			// This Video is the news model type, distinct from the match video handled by the
			// match parser. Null in gives null out.
			Video result = null;
			if (input != null)
			{
				result = new Video();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						// The feed element is FileName with a capital N and is stored in Filename.
						// Matching is case-sensitive, so a child named Filename is ignored.
						case ("FileName"):
							result.Filename = element.Value;
                            break;
						case ("EmbedCode"):
							result.EmbedCode = element.Value;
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
