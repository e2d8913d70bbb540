/*
 * Reads a StreamResource from its type and url attributes; child elements are ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class StreamResourceParser : ParserBase<XElement, StreamResource>
	{

		const string ATTRIBUTE_NAME_TYPE = @"type";
		const string ATTRIBUTE_NAME_URL = @"url";

		protected override StreamResource Parse(XElement input)
		{
			StreamResource result = null;

			if (input != null)
			{
				result = new StreamResource();

				foreach (var item in input.Elements())
				{
					var name = item.Name.ToString();
				}

				foreach (var item in input.Attributes())
				{
					var name = item.Name.ToString();

					switch (name)
					{
						case ATTRIBUTE_NAME_TYPE:
							// Picks the first known StreamResourceTypes entry whose Value equals
							// the attribute text exactly and case-sensitively; an unknown type
							// yields that type's default.
							result.Type = StreamResourceTypes.Values.FirstOrDefault(s => s.Value == item.Value);
							break;
						case ATTRIBUTE_NAME_URL:
							// new Uri throws on relative or malformed text, which fails the whole
							// parse.
							result.Url = new Uri(item.Value);
							break;
					}
				}
			}

			return result;
		}
	}
}
