/*
 * Builds a media assets list, which is itself a list, by running the injected asset parser over
 * every MediaAsset child in document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MediaAssetsListParser : BTAParserBase,
		IParser<XElement, T_TOP_MediaAssetsList>
	{
		private IParser<XElement, T_TOP_MediaAsset> _MediaAssetParser;

		public MediaAssetsListParser(
			IParser<XElement, T_TOP_MediaAsset> mediaAssetParser)
			: base()
		{
			// The asset parser is required; null throws ArgumentNullException at construction.
			this._MediaAssetParser = mediaAssetParser
				?? throw new ArgumentNullException("mediaAssetParser");
		}

		public T_TOP_MediaAssetsList Parse(XElement element)
		{
			T_TOP_MediaAssetsList result = null;
			if (element != null)
			{
				// The result is created even with no MediaAsset children, so an empty element
				// gives an empty list rather than null.
				result = new T_TOP_MediaAssetsList();

				////0..* MediaAsset MediaAsset
				result.AddRange(element.Elements("MediaAsset").Select(
					e => _MediaAssetParser.Parse(e)));

				var childEls = element.Elements();
				foreach (var el in childEls)
				{
					switch (el.Name.ToString())
					{
						case "MediaAsset":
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
