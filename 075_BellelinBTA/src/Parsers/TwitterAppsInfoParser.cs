using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	/// <summary>
	/// Builds a T_TwitterAppInfo from its ConsumerKey and ConsumerSecret children. Both are stored
	/// as raw text.
	/// </summary>
	internal class TwitterAppsInfoParser : ParserBase<XElement, T_TwitterAppInfo>
	{
		protected override T_TwitterAppInfo Parse(XElement element)
		{
            T_TwitterAppInfo t_TwitterAppInfo = null;
            if (element != null)
            {
                t_TwitterAppInfo = new T_TwitterAppInfo();
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();

                    if (name != "ConsumerKey")
                    {
                        if (name == "ConsumerSecret")
                        {
                            // A missing child leaves its property unset. A repeated one keeps the
                            // last value.
                            t_TwitterAppInfo.ConsumerSecret = current.Value;
                        }
                    }
                    else
                    {
                        t_TwitterAppInfo.ConsumerKey = current.Value;
                    }
                }
                // Attributes are read but none are stored.
                foreach (XAttribute attribute in element.Attributes())
                {
                    string text = attribute.Name.ToString();
                }
            }
            return t_TwitterAppInfo;
		}
	}
}
