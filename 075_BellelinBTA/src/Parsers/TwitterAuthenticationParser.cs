/*
 * Fills a T_TwitterAuthentication with the texts of the AccessToken and AccessTokenSecret
 * children. Other children are ignored, and a null element returns null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class TwitterAuthenticationParser : ParserBase<XElement, T_TwitterAuthentication>
    {
        protected override T_TwitterAuthentication Parse(XElement element)
        {
            T_TwitterAuthentication result = null;
            if (element != null)
            {
                result = new T_TwitterAuthentication();
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();
                    // Names are compared case-sensitively with any namespace included, so
                    // <accesstoken> or a namespaced AccessToken leaves the property unset.
                    if (name != "AccessToken")
                    {
                        // If AccessTokenSecret appears more than once, the last occurrence wins.
                        if (name == "AccessTokenSecret")
                            result.AccessTokenSecret = current.Value;
                    }
                    else
                    {
                        result.AccessToken = current.Value;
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
