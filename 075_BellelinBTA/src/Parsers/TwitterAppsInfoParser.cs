/*
 * Copies the ConsumerKey and ConsumerSecret child texts of an element into a T_TwitterAppInfo. A
 * null element gives null, and an absent child leaves its property unset.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class TwitterAppsInfoParser : ParserBase<XElement, T_TwitterAppInfo>
	{
		protected override T_TwitterAppInfo Parse(XElement element)
		{
            T_TwitterAppInfo result = null;
            if (element != null)
            {
                result = new T_TwitterAppInfo();
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();

                    if (name != "ConsumerKey")
                    {
                        if (name == "ConsumerSecret")
                        {
                            // Value is the element's full text content and is not trimmed, so
                            // white space around the text in the XML stays part of ConsumerSecret.
                            result.ConsumerSecret = current.Value;
                        }
                    }
                    else
                    {
                        result.ConsumerKey = current.Value;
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
