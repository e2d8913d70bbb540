/*
 * Collects every MediaDistributionProfile child into a T_TOP_MediaDistributionProfilesList2,
 * parsing each with the injected profile parser in document order. Other children are ignored. A
 * null element returns null, and an element with no matching children gives a list over an empty
 * sequence.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class TopMediaDistributionProfilesList2Parser : ParserBase<XElement, T_TOP_MediaDistributionProfilesList2>
	{
		private readonly IParser<XElement, T_TOP_MediaDistributionProfile2> _TopMediaDistributionProfileParser;

		public TopMediaDistributionProfilesList2Parser(IParser<XElement, T_TOP_MediaDistributionProfile2> topMediaDistributionProfileParser)
		{
			this._TopMediaDistributionProfileParser = (topMediaDistributionProfileParser ?? throw new ArgumentNullException("topMediaDistributionProfileParser"));
		}

		protected override T_TOP_MediaDistributionProfilesList2 Parse(XElement element)
		{
            T_TOP_MediaDistributionProfilesList2 result = null;
            if (element != null)
            {
                // ToList parses every matching child now, so a malformed profile throws from this
                // call, and the constructor receives a materialized list instead of a query that
                // reruns the parser.
                IEnumerable<T_TOP_MediaDistributionProfile2> profiles = (from e in element.Elements()
                                                                         where e.Name.ToString() == "MediaDistributionProfile"
                                                                         select this._TopMediaDistributionProfileParser.Parse(e)).ToList();
                foreach (XElement item in element.Elements())
                {
                    string name = item.Name.ToString();
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    attribute.Name.ToString();
                }
                result = new T_TOP_MediaDistributionProfilesList2(profiles);
            }
            return result;
		}
	}
}
