/*
 * Reads the text of the ConsumerKey and ConsumerSecret children into a T_TwitterAppInfo. A null
 * element gives null, and missing children leave those fields unset.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class TwitterAppsInfoParser : BTAParserBase, IParser<XElement, T_TwitterAppInfo>
    {

        public T_TwitterAppInfo Parse(XElement element)
        {
            T_TwitterAppInfo res = null;
            if (element != null)
            {
                res = new T_TwitterAppInfo();
                foreach (var e in element.Elements())
                {
                    // Matching uses XName.ToString(), so a child in an XML namespace is rendered
                    // as {uri}ConsumerKey and ignored.
                    switch (e.Name.ToString())
                    {
                        case "ConsumerKey": res.ConsumerKey = e.Value;
                            break;
                        case "ConsumerSecret": res.ConsumerSecret = e.Value;
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                    }
                }
            }
            return res;
        }
    }

}
