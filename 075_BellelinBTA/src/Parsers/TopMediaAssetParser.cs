/*
 * Reads a T_TOP_MediaAsset from an element. The MTP child goes to the injected media type profile
 * parser, and the PreviewAsset and PosterAsset children are kept as plain text. A null element
 * gives null, absent children leave their properties unset, and a repeated child keeps the last
 * value.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class TopMediaAssetParser : ParserBase<XElement, T_TOP_MediaAsset>
	{
		private readonly IParser<XElement, T_TOP_MediaTypeProfile> _TopMediaTypeProfileParser;

		public TopMediaAssetParser(IParser<XElement, T_TOP_MediaTypeProfile> topMediaTypeProfileParser)
		{
			this._TopMediaTypeProfileParser = (topMediaTypeProfileParser ?? throw new ArgumentNullException("topMediaTypeProfileParser"));
		}

		protected override T_TOP_MediaAsset Parse(XElement element)
		{
            T_TOP_MediaAsset result = null;

            if (element != null)
            {
                result = new T_TOP_MediaAsset();

                foreach (XElement item in element.Elements())
                {
                    string name = item.Name.ToString();

                    if (name != "MTP")
                    {
                        if (name != "PreviewAsset")
                        {
                            if (name == "PosterAsset")
                            {
                                result.PosterAsset = item.Value;
                            }
                        }
                        else
                        {
                            // Value joins the text of all descendant nodes, so any markup nested
                            // inside PreviewAsset is flattened into one string.
                            result.PreviewAsset = item.Value;
                        }
                    }
                    else
                    {
                        result.MTP = _TopMediaTypeProfileParser.Parse(item);
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    attribute.Name.ToString();
                }
            }
            return result;
        }
	}
}
