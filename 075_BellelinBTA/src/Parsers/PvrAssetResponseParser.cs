/*
 * Reads the same MTP, AssetName, AssetStartDelta and id fields as the PVR asset parser into a
 * T_PvrAssetResponse, but without Status or StatusDetails. A null element gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class PvrAssetResponseParser : ParserBase<XElement, T_PvrAssetResponse>
	{
		private readonly IParser<XElement, MTP> _MTPParser;

		public PvrAssetResponseParser(IParser<XElement, MTP> mtpParser)
		{
			_MTPParser = mtpParser ?? throw new ArgumentNullException(nameof(mtpParser));
		}

		protected override T_PvrAssetResponse Parse(XElement element)
		{
			T_PvrAssetResponse res = null;
			if (element != null)
			{
				res = new T_PvrAssetResponse();

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "MTP":
							res.MTP = _MTPParser.Parse(el);
							break;
						case "AssetName":
							res.AssetName = el.Value;
							break;
						case "AssetStartDelta":
							// long.Parse uses the current culture and throws on empty, non-numeric
							// or out-of-range text.
							res.AssetStartDelta = long.Parse(el.Value);
							break;
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
						case "id":
							// The id comes from an attribute rather than a child element, and it
							// is wrapped in T_ID.
							res.Id = new T_ID(at.Value);
							break;
					}
				}
			}

			return res;
		}
	}
}
