/*
 * Turns the MediaDistributionProfile children of an element into a
 * T_TOP_MediaDistributionProfilesList, each parsed by the injected profile parser in document
 * order. A null element returns null. An element without matching children still yields a list,
 * built from an empty sequence.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class TopMediaDistributionProfilesListParser : ParserBase<XElement, T_TOP_MediaDistributionProfilesList>
	{
		private readonly IParser<XElement, T_TOP_MediaDistributionProfile> _MediaDistributionProfileParser;

		public TopMediaDistributionProfilesListParser(IParser<XElement, T_TOP_MediaDistributionProfile> mediaDistributionProfileParser)
		{
			this._MediaDistributionProfileParser = (mediaDistributionProfileParser ?? throw new ArgumentNullException("mediaDistributionProfileParser"));
		}

		protected override T_TOP_MediaDistributionProfilesList Parse(XElement element)
		{
            T_TOP_MediaDistributionProfilesList result = null;
            if (element != null)
            {
                // The element name is matched exactly. Two profiles with equal content both
                // appear, since nothing removes duplicates, and ToList parses each one once here.
                IEnumerable<T_TOP_MediaDistributionProfile> profiles = (from e in element.Elements()
                                                                        where e.Name.ToString() == "MediaDistributionProfile"
                                                                        select this._MediaDistributionProfileParser.Parse(e)).ToList();
                foreach (XElement item in element.Elements())
                {
                    string name = item.Name.ToString();
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    attribute.Name.ToString();
                }
                result = new T_TOP_MediaDistributionProfilesList(profiles);
            }
            return result;
		}
	}
}
