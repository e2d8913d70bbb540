/*
 * Builds an Airing from the direct child elements of one element, turning each known field's text
 * into its typed value and skipping children it does not recognise. A null element gives null.
 * When a child repeats, the later one overwrites the value set by the earlier one.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class AiringParser : ParserBase<XElement, Airing>
	{
		protected override Airing Parse(XElement element)
		{
			Airing res = null;
			if (element != null)
			{
				res = new Airing();

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ContentType":
							// First throws if no content type's Value equals the text exactly, so
							// an unknown code aborts the whole parse.
							res.ContentType = T_EPGContentType.Values.First(v => v.Value == el.Value);
							break;
							case "ChannelExtID":
							res.ChannelExtId = el.Value;
							break;
							case "StartDateTime":
							res.StartDateTime = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
							break;
							case "Duration":
							res.Duration = int.Parse(el.Value);
							break;
							case "SchTrailID":
							res.SchTrailId = UInt64.Parse(el.Value);
							break;
							case "AccessLevel":
                            // The text is parsed to an int before the lookup because access level
                            // values are compared as integers.
                            var integerValue = int.Parse(el.Value);
							res.AccessLevel = T_AccessLevel.Values.First(v => v.Value == integerValue);
							break;
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
					}
				}
			}

			return res;
		}
	}
}
