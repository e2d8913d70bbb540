/*
 * Builds a T_TOP_MediaTypeProfilesList from the MediaTypeProfile children of an element by first
 * filtering them and then parsing each with the injected profile parser. A null element returns
 * null, and an element without such children yields a list over an empty sequence.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class TopMediaTypeProfilesListParser : ParserBase<XElement, T_TOP_MediaTypeProfilesList>
	{
		private readonly IParser<XElement, T_TOP_MediaTypeProfile> _TopMediaTypeProfileParser;

		public TopMediaTypeProfilesListParser(IParser<XElement, T_TOP_MediaTypeProfile> topMediaTypeProfileParser)
		{
			this._TopMediaTypeProfileParser = (topMediaTypeProfileParser ?? throw new ArgumentNullException("topMediaTypeProfileParser"));
		}

		protected override T_TOP_MediaTypeProfilesList Parse(XElement element)
		{
            T_TOP_MediaTypeProfilesList result = null;
            
            if (element != null)
            {
                // This query is lazy and is walked only once, by the ToList below, which runs the
                // parser a single time per profile in document order.
                IEnumerable<XElement> profileElements = from e in element.Elements()
                                                        where e.Name.ToString() == "MediaTypeProfile"
                                                        select e;
                IEnumerable<T_TOP_MediaTypeProfile> profiles = (from e in profileElements
                                                                select this._TopMediaTypeProfileParser.Parse(e)).ToList();
                
                foreach (XElement item in element.Elements())
                {
                    string name = item.Name.ToString();
                }
                
                foreach (XAttribute attribute in element.Attributes())
                {
                    attribute.Name.ToString();
                }
                
                result = new T_TOP_MediaTypeProfilesList(profiles);
            }
            
            return result;
        }
	}
}
