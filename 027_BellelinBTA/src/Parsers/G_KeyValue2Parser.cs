/*
 * Turns an element with Key and Values children into a G_KeyValue2, resolving the key text against
 * the known T_SearchKeys2 values. Null input returns null.
 */
using Selberio.Core.HTTP1_1.Parsers;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
    public class G_KeyValue2Parser : BTAParserBase, IParser<XElement, G_KeyValue2>
    {
        public G_KeyValue2 Parse(XElement element)
        {
            G_KeyValue2 KeyValue = null;

            if (element != null)
            {
                KeyValue = new G_KeyValue2();
                #region Nodes processing
                {
                    var __c = element.Elements();
                    foreach (var item in __c)
                    {
                        var name = item.Name.ToString();
                        switch (name)
                        {
                            case "Key":
                                // The key text must equal a known value's Name exactly, so any
                                // case or spelling difference makes FirstOrDefault return the
                                // type's default instead of failing.
                                KeyValue.Key = T_SearchKeys2.Values.FirstOrDefault(v => v.Name == item.Value);
                                break;
                            case "Values":
                                // Values is stored as the raw combined text of the element and is
                                // not split or parsed here.
                                KeyValue.Values = item.Value;
                                break;
                        }
                    }
                }
                #endregion
                #region Attributes processing
                {
                    var __a = element.Attributes();
                    foreach (var item in __a)
                    {
                        var name = item.Name.ToString();
                        switch (name)
                        {
                        }
                    }
                }
                #endregion
            }
            return KeyValue;
        }
    }
}
