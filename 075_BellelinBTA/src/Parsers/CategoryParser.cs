/*
 * Turns a category element into a T_Category. The category's list holds one parsed entry per
 * direct VOD child, in document order, and the total and count attributes are then read as
 * integers. A null element gives null.
 */
using System;
using System.Linq;

using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class CategoryParser : ParserBase<XElement, Model.T_Category>
    {
        private readonly IParser<XElement, Model.T_VodCategoryType> _VODCategoryTypeParser;

        public CategoryParser(IParser<XElement, Model.T_VodCategoryType> vodCategoryTypeParser)
        {
            if (vodCategoryTypeParser == null)
                throw new ArgumentNullException("T_VodCategoryType");
                _VODCategoryTypeParser = vodCategoryTypeParser;

        }

        protected override Model.T_Category Parse(XElement element)
        {
            Model.T_Category instance = null;
            if (element != null)
            {
                // The list is built first and passed to the constructor. An element with no VOD
                // children gives an empty list, not null.
                instance = new Model.T_Category(element.Elements("VOD")
                    .Select(e => _VODCategoryTypeParser.Parse(e)).ToList());
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        // VOD children were already converted in the constructor call above, so
                        // the loop leaves them alone.
                        case "VOD":
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                        case "total":
                            // int.Parse throws on text such as "12a" or "3000000000" (beyond
                            // Int32), and that aborts the whole parse. When the attribute is
                            // absent, Total is left at whatever the constructor set.
                            instance.Total = int.Parse(a.Value);
                            break;
                        case "count":
                            // The count attribute goes to CountByServer, kept apart from total.
                            instance.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
