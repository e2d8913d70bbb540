/*
 * Turns an XML element into a T_FacebookAppInfo by copying the text of its DisplayName, AppID and
 * AppSecret children. A null element gives null, and an element with none of those children gives
 * an object with those fields unset.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class FacebookAppsInfoParser : BTAParserBase, IParser<XElement, T_FacebookAppInfo>
    {

        public T_FacebookAppInfo Parse(XElement element)
        {
            T_FacebookAppInfo res = null;
            if (element != null)
            {
                res = new T_FacebookAppInfo();
                // Names are matched through XName.ToString(), which renders a namespaced child as
                // {uri}local, so such children fall through; a repeated child overwrites the
                // earlier value.
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "DisplayName": res.DisplayName = e.Value;
                            break;
                        case "AppID": res.AppId = e.Value;
                            break;
                        case "AppSecret": res.AppSecret = e.Value;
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
