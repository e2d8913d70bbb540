using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ActivatedParser : BTAParserBase, IParser<XElement, T_Activated>
    {
        private IParser<XElement, T_ActivatedItem> _ActivatedItemParser;

        public ActivatedParser(IParser<XElement, T_ActivatedItem> activatedItemParser)
        {
            _ActivatedItemParser = activatedItemParser ?? throw new ArgumentNullException(nameof(activatedItemParser));
        }

        public T_Activated Parse(XElement element)
        {
            if (element == null) { return null; }
            if (element.Name != "Activated") { throw new ArgumentException("Wrong XML"); }

            T_Activated activated = new T_Activated
            {
                ActivatedItems = new List<T_ActivatedItem>(),
                Count = Convert.ToInt32(element.Attribute("count")?.Value),
                TotalActivatedItems = Convert.ToInt32(element.Attribute("totalActivatedItems")?.Value)
            };

            foreach (XElement elt in element.Elements("ActivatedItem"))
            {
                activated.ActivatedItems.Add(_ActivatedItemParser.Parse(elt));
            }

            return activated;
        }
    }
}
