using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "Pack" />.
    /// </summary>
	public class PackParser
		: BaseParser, IParser<XElement, Pack>
	{
        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "Pack" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public Pack Parse
        (
            XElement input
        )
		{
			// Null in gives null out. Apart from the integer Id, every field is kept as a raw
			// string.
			Pack result = null;
			if (input != null)
			{
				result = new Pack();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("Id"):
							// Id is the only numeric field and throws on non-integer text. Channel
							// numbers stay strings, so they are never parsed here.
							result.Id = Int32.Parse(element.Value);
                            break;
						case ("LabelFR"):
							result.LabelInFrench = element.Value;
                            break;
						case ("LabelNL"):
							result.LabelInDutch = element.Value;
                            break;
						case ("DescriptionFR"):
							result.DescriptionInFrench = element.Value;
                            break;
						case ("DescriptionNL"):
							result.DescriptionInDutch = element.Value;
                            break;
						case ("FilenameFR"):
							result.FilenameInFrench = element.Value;
                            break;
						case ("FilenameNL"):
							result.FilenameInDutch = element.Value;
                            break;
						case ("LogoFR"):
							result.LogoInFrench = element.Value;
                            break;
						// This child name is LogoNl with a lower-case l, unlike the other NL
						// children. A child sent as LogoNL is not matched.
						case ("LogoNl"):
							result.LogoInDutch = element.Value;
                            break;
						case ("StadiumFR"):
							result.StadiumInFrench = element.Value;
                            break;
						case ("StadiumNL"):
							result.StadiumInDutch = element.Value;
                            break;
						case ("Type"):
							result.Type = element.Value;
                            break;
						case ("CallcodeFR"):
							result.CallCodeInFrench = element.Value;
                            break;
						case ("CallcodeNL"):
							result.CallCodeInDutch = element.Value;
                            break;
						case ("ChannelNbrFR"):
							// ChannelNbrFR and ChannelNbrNL are stored as text, so values with
							// leading zeros or letters pass through unchanged.
							result.ChannelNumberInFrench = element.Value;
                            break;
						case ("ChannelNbrNL"):
							result.ChannelNumberInDutch = element.Value;
                            break;
						case ("LabelSystem"):
							result.LabelSystem = element.Value;
                            break;
						case ("Definition"):
							result.Definition = element.Value;
                            break;
						case ("Category"):
							result.Category = element.Value;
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
