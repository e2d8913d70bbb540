/*
 * Builds a T_PvrAsset from an element: the MTP child goes to the injected MTP parser, the other
 * known children become text, a status value or a number, and the id attribute is wrapped in T_ID.
 * A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class PvrAssetParser : ParserBase<XElement, T_PvrAsset>
	{
		private readonly IParser<XElement, MTP> _MTPParser;

		public PvrAssetParser(IParser<XElement, MTP> mtpParser)
		{
			_MTPParser = mtpParser ?? throw new ArgumentNullException(nameof(mtpParser));
		}

		protected override T_PvrAsset Parse(XElement element)
		{
			T_PvrAsset res = null;
			if (element != null)
			{
				res = new T_PvrAsset();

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
						case "Status":
							// First throws when the status text matches no recording status
							// exactly.
							res.Status = T_RecordingStatus.Values.First(v => v.Value == el.Value);
							break;
						case "StatusDetails":
							res.StatusDetails = el.Value;
							break;
						case "AssetStartDelta":
							// AssetStartDelta is parsed as a long, so empty or non-numeric text
							// throws.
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
							res.Id = new T_ID(at.Value);
							break;
					}
				}
			}

			return res;
		}
	}
}
