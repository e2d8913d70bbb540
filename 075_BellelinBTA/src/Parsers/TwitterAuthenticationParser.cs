using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Builds a T_TwitterAuthentication from its AccessToken and AccessTokenSecret children. Both
    /// are stored as raw text.
    /// </summary>
    internal class TwitterAuthenticationParser : ParserBase<XElement, T_TwitterAuthentication>
    {
        protected override T_TwitterAuthentication Parse(XElement element)
        {
            T_TwitterAuthentication t_TwitterAuthentication = null;
            if (element != null)
            {
                t_TwitterAuthentication = new T_TwitterAuthentication();
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();
                    if (name != "AccessToken")
                    {
                        // Other children are ignored. A repeated child keeps the last value.
                        if (name == "AccessTokenSecret")
                            t_TwitterAuthentication.AccessTokenSecret = current.Value;
                    }
                    else
                    {
                        t_TwitterAuthentication.AccessToken = current.Value;
                    }
                }
                // Attributes are read but none are stored.
                foreach (XAttribute attribute in element.Attributes())
                {
                    string text = attribute.Name.ToString();
                }
            }
            return t_TwitterAuthentication;
        }
    }
}
