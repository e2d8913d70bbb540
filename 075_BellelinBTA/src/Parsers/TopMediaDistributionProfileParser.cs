/*
 * Reads a T_TOP_MediaDistributionProfile. ExternalID is a child element holding text, and the
 * MediaTypeProfiles child is passed to the injected list parser. A null element gives null, other
 * children are skipped, and a repeated child keeps the last value.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class TopMediaDistributionProfileParser : ParserBase<XElement, T_TOP_MediaDistributionProfile>
	{
		private readonly IParser<XElement, T_TOP_MediaTypeProfilesList> _MediaTypeProfilesListParser;

		public TopMediaDistributionProfileParser(IParser<XElement, T_TOP_MediaTypeProfilesList> mediaTypeProfilesListParser)
		{
			this._MediaTypeProfilesListParser = (mediaTypeProfilesListParser ?? throw new ArgumentNullException("mediaTypeProfilesListParser"));
		}
		/// <summary>
		/// Returns a profile even when neither child is present, with both properties left unset.
		/// </summary>
		protected override T_TOP_MediaDistributionProfile Parse(XElement element)
		{
            T_TOP_MediaDistributionProfile result = null;
            if (element != null)
            {
                result = new T_TOP_MediaDistributionProfile();
                foreach (XElement item in element.Elements())
                {
                    string elementName = item.Name.ToString();

                    if (elementName != "ExternalID")
                    {
                        if (elementName == "MediaTypeProfiles")
                        {
                            result.MediaTypeProfiles = _MediaTypeProfilesListParser.Parse(item);
                        }
                    }
                    else
                    {
                        // Only the child element is read; an ExternalID attribute on this element
                        // has no effect.
                        result.ExternalId = item.Value;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string name = attribute.Name.ToString();
                }
            }
            return result;
        }
	}
}
