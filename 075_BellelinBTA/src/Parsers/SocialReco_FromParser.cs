/*
 * Builds a T_SocialReco_From from an element. It takes From as text and At as a numeric timestamp,
 * and passes a SocialReco child to the injected item parser. A null element returns null, unknown
 * children are skipped, and a repeated child replaces the earlier value.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class SocialReco_FromParser : ParserBase<XElement, T_SocialReco_From>
	{
		private readonly IParser<XElement, T_SocialReco_Item> _SocialRecoItemParser;

		public SocialReco_FromParser(IParser<XElement, T_SocialReco_Item> socialRecoItemParser)
		{
			this._SocialRecoItemParser = (socialRecoItemParser ?? throw new ArgumentNullException("socialRecoItemParser"));
		}

		protected override T_SocialReco_From Parse(XElement element)
		{
            T_SocialReco_From result = null;
            if (element != null)
            {
                result = new T_SocialReco_From();
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();
                    if (name != "From")
                    {
                        if (name != "At")
                        {
                            if (name == "SocialReco")
                            {
                                // The child itself is passed, not this element, so the item parser
                                // sees only the recommendation's own children.
                                result.SocialReco = _SocialRecoItemParser.Parse(current);
                            }
                        }
                        else
                        {
                            // long.Parse throws on empty, non-numeric or out-of-range text, so a
                            // malformed At fails the whole call instead of leaving At unset.
                            result.At = long.Parse(current.Value).ToDateTimeWithBase1970Jan1st();
                        }
                    }
                    else
                    {
                        result.From = current.Value;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }
            return result;
		}
	}
}
