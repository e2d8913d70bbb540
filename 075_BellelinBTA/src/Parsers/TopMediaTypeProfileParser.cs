/*
 * Reads a T_TOP_MediaTypeProfile whose only populated value is ExternalId, taken from the
 * ExternalID attribute; child elements do not affect the result. A null element gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Collections.Generic;
namespace Bellelin.BTA.Parsers
{
	internal class TopMediaTypeProfileParser : ParserBase<XElement, T_TOP_MediaTypeProfile>
	{
		protected override T_TOP_MediaTypeProfile Parse(XElement element)
		{
			T_TOP_MediaTypeProfile result = null;

            if (element != null)
            {
                result = new T_TOP_MediaTypeProfile();
                using (IEnumerator<XElement> enumerator = element.Elements().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        string name = enumerator.Current.Name.ToString();
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    if (attribute.Name.ToString() == "ExternalID")
                    {
                        // The attribute text goes through MTPExternalId's explicit conversion from
                        // string. A missing attribute leaves ExternalId unset.
                        result.ExternalId = (MTPExternalId)attribute.Value;
                    }
                }
            }
            return result;
        }
	}
}
