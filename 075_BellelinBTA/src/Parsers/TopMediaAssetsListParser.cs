/*
 * Produces a T_TOP_MediaAssetsList from every MediaAsset child of the element, each parsed by the
 * injected asset parser in document order; other children are ignored. A null element returns
 * null, while an element with no MediaAsset children gives a list built from an empty sequence.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class TopMediaAssetsListParser : ParserBase<XElement, T_TOP_MediaAssetsList>
	{
		private readonly IParser<XElement, T_TOP_MediaAsset> _TopMediaAssetParser;

		public TopMediaAssetsListParser(IParser<XElement, T_TOP_MediaAsset> topMediaAssetParser)
		{
			this._TopMediaAssetParser = (topMediaAssetParser ?? throw new ArgumentNullException("topMediaAssetParser"));
		}

		protected override T_TOP_MediaAssetsList Parse(XElement element)
		{
            T_TOP_MediaAssetsList result = null;
            if (element != null)
            {
                // ToList runs the asset parser once per match right here, so the list receives a
                // fixed collection instead of a deferred query that would parse the children again
                // on each enumeration.
                IEnumerable<T_TOP_MediaAsset> mediaAssets = (from e in element.Elements()
                                                             where e.Name.ToString() == "MediaAsset"
                                                             select this._TopMediaAssetParser.Parse(e)).ToList();
                foreach (XElement item in element.Elements())
                {
                    string name = item.Name.ToString();
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    attribute.Name.ToString();
                }
                result = new T_TOP_MediaAssetsList(mediaAssets);
            }
            return result;
		}
	}
}
