/*
 * Builds a list of media distribution profiles, the result being itself a list, by running the
 * injected profile parser over every MediaDistributionProfile child in document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MediaDistributionProfilesList2Parser : BTAParserBase,
		IParser<XElement, T_TOP_MediaDistributionProfilesList2>
	{
		private IParser<XElement, T_TOP_MediaDistributionProfile2> _MediaDistributionProfileParser;

		public MediaDistributionProfilesList2Parser(
			IParser<XElement, T_TOP_MediaDistributionProfile2> mediaDistributionProfileParser)
			: base()
		{
			// The profile parser is required; null throws ArgumentNullException at construction,
			// before any parsing.
			this._MediaDistributionProfileParser = mediaDistributionProfileParser
				?? throw new ArgumentNullException("mediaDistributionProfileParser");
		}

		public T_TOP_MediaDistributionProfilesList2 Parse(XElement element)
		{
			T_TOP_MediaDistributionProfilesList2 result = null;
			if (element != null)
			{
				// An element with no matching children still gives an empty list; only a null
				// element gives null.
				result = new T_TOP_MediaDistributionProfilesList2();

				////0..* MediaDistributionProfile MediaDistributionProfile
				result.AddRange(element.Elements("MediaDistributionProfile").Select(
					e => _MediaDistributionProfileParser.Parse(e)));

				var childEls = element.Elements();
				foreach (var el in childEls)
				{
					switch (el.Name.ToString())
					{
						case "MediaDistributionProfile":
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
