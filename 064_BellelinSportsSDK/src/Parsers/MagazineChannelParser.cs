using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "MagazineChannel" />.
    /// </summary>
	public class MagazineChannelParser
		: BaseParser, IParser<XElement, MagazineChannel>
	{
        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "MagazineChannel" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public MagazineChannel Parse
        (
            XElement input
        )
		{
			// A channel is read only from attributes. Child elements of the input are never looked
			// at.
			MagazineChannel result = null;
			if (input != null)
			{
				result = new MagazineChannel();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
					}
				}

				foreach (XAttribute attribute in input.Attributes())
				{
					switch (attribute.Name.LocalName)
					{
						case ("nr"):
							// The nr attribute must be a plain integer within the Int32 range.
							// Otherwise Int32.Parse throws and no channel is returned.
							result.Number = Int32.Parse(attribute.Value);
                            break;
						case ("type"):
							// Attribute names are matched case-sensitively, so an attribute named
							// Type or NR is ignored.
							result.Type = attribute.Value;
                            break;
						case ("lang"):
							result.Language = attribute.Value;
                            break;
					}
				}
			}

			return (result);
		}
	}
}
