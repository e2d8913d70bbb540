/*
 * Builds a T_TOP_MediaDistributionProfile2. MediaTypeProfiles comes through the injected list
 * parser, the active flag from a child element, and ExternalId from an attribute of the element
 * itself. A null element returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class TopMediaDistributionProfile2Parser : ParserBase<XElement, T_TOP_MediaDistributionProfile2>
	{
		private readonly IParser<XElement, T_TOP_MediaTypeProfilesList> _TopMediaTypeProfilesListParser;

		public TopMediaDistributionProfile2Parser(IParser<XElement, T_TOP_MediaTypeProfilesList> topMediaTypeProfilesListParser)
		{
			this._TopMediaTypeProfilesListParser = (topMediaTypeProfilesListParser ?? throw new ArgumentNullException("topMediaTypeProfilesListParser"));
		}

		protected override T_TOP_MediaDistributionProfile2 Parse(XElement element)
		{
            T_TOP_MediaDistributionProfile2 result = null;
            if (element != null)
            {
                result = new T_TOP_MediaDistributionProfile2();
                foreach (XElement item in element.Elements())
                {
                    string name = item.Name.ToString();
                    switch (name)
                    {
                        case "MediaTypeProfiles":
                            result.MediaTypeProfiles = _TopMediaTypeProfilesListParser.Parse(item);
                            break;
                        case "active":
                            // bool.Parse accepts true or false in any letter case, with
                            // surrounding white space, so "TRUE" works while "1", "yes" or empty
                            // text throw FormatException. The child name active is lower case and
                            // must match exactly.
                            result.IsActive = bool.Parse(item.Value);
                            break;
                    }
                }
                foreach (XAttribute passedAttribute in element.Attributes())
                {
                    // ExternalID is read here as an attribute, whereas the other distribution
                    // profile parser reads it from a child element.
                    if (passedAttribute.Name.ToString() == "ExternalID")
                    {
                        result.ExternalId = passedAttribute.Value;
                    }
                }
            }
            return result;
        }
	}
}
