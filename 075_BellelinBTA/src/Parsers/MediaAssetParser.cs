/*
 * Parses a media asset: an MTP child goes to the injected media type profile parser, while
 * PreviewAsset and PosterAsset children are copied as raw text; other children and all attributes
 * are ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MediaAssetParser : BTAParserBase,
		IParser<XElement, T_TOP_MediaAsset>
	{
		private IParser<XElement, T_TOP_MediaTypeProfile> _MediaTypeProfileParser;

		public MediaAssetParser(
			IParser<XElement, T_TOP_MediaTypeProfile> mediaTypeProfileParser)
			: base()
		{
			this._MediaTypeProfileParser = mediaTypeProfileParser
				?? throw new ArgumentNullException("mediaTypeProfileParser");
		}

		public T_TOP_MediaAsset Parse(XElement element)
		{
			T_TOP_MediaAsset result = null;
			if (element != null)
			{
				result = new T_TOP_MediaAsset();

				//1..1 MediaTypeProfile MTP
				//0..1 string  PreviewAsset
				//0..1 string  PosterAsset

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						// If MTP is absent the property keeps its default, and if it repeats the
						// later child wins.
						case "MTP":
							result.MTP = _MediaTypeProfileParser.Parse(el);
							break;
						case "PreviewAsset":
							// el.Value joins all descendant text, so nested markup comes back as
							// plain text.
							result.PreviewAsset = el.Value;
							break;
						case "PosterAsset":
							result.PosterAsset = el.Value;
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
