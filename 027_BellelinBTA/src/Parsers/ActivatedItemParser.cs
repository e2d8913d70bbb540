using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ActivatedItemParser : BTAParserBase, IParser<XElement, T_ActivatedItem>
    {
        public T_ActivatedItem Parse(XElement element)
        {
            if (element == null) { return null; }
            if (element.Name != "ActivatedItems" && element.Name != "ActivatedItem") { throw new ArgumentException("Wrong XML"); }

            T_ActivatedItem activatedItem = new T_ActivatedItem
            {
                ActivatedServiceID = Convert.ToInt64(element.Attribute("ActivatedServiceID")?.Value),
                UID = element.Attribute("UID")?.Value
            };

            foreach (XElement elt in element.Elements())
            {
                switch (elt.Name.ToString())
                {
                    case "AppExtID":
                        activatedItem.AppExtID = elt.Value;
                        break;
                    case "StartTime":
                        activatedItem.StartTime = elt.Value;
                        break;
                }
            }

            return activatedItem;
        }
    }
}
