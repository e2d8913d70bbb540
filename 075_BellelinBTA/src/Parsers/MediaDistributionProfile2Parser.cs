/*
 * Parses a media distribution profile from its children: ExternalID as text, MediaTypeProfiles
 * through the injected profiles list parser, and active as a boolean. Unknown children and all
 * attributes are ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MediaDistributionProfile2Parser : BTAParserBase,
		IParser<XElement, T_TOP_MediaDistributionProfile2>
	{
		private IParser<XElement, T_TOP_MediaTypeProfilesList> _MediaTypeProfilesListParser;

		public MediaDistributionProfile2Parser(
			IParser<XElement, T_TOP_MediaTypeProfilesList> mediaTypeProfilesListParser)
			: base()
		{
			this._MediaTypeProfilesListParser = mediaTypeProfilesListParser
				?? throw new ArgumentNullException("mediaTypeProfilesListParser");
		}

		public T_TOP_MediaDistributionProfile2 Parse(XElement element)
		{
			T_TOP_MediaDistributionProfile2 result = null;
			if (element != null)
			{
				result = new T_TOP_MediaDistributionProfile2();

				//0..1 string  ExternalId
				//0..1 MediaTypeProfilesList  MediaTypeProfiles
				//0..1 boolean  active
				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						// The element name is "ExternalID" with a capital D and matching is
						// case-sensitive, so an "ExternalId" child is skipped.
						case "ExternalID":
							result.ExternalId = el.Value;
							break;
						case "MediaTypeProfiles":
							result.MediaTypeProfiles = _MediaTypeProfilesListParser.Parse(el);
							break;
						case "active":
							// bool.Parse accepts "true" or "false" in any letter case with
							// surrounding spaces, but throws on "1", "0" or empty text.
							result.IsActive = bool.Parse(el.Value);
							break;
						default:
							break;
					}
				}

				var attrs = element.Attributes();
			}
			return result;
		}
	}
}
