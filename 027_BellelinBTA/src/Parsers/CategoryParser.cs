/*
 * Turns a category element into a T_Category list. Every direct VOD child is handed to the
 * injected VOD category parser and appended in document order. The total and count attributes are
 * then copied as integers. A null element returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    
    public class CategoryParser : BTAParserBase, IParser<XElement, T_Category>
    {
        private IParser<XElement, T_VODCategoryType> _VODCategoryTypeParser;

        public CategoryParser(IParser<XElement, T_VODCategoryType> vodCategoryTypeParser)
        {
            _VODCategoryTypeParser = vodCategoryTypeParser ?? throw new ArgumentNullException("T_VODCategoryType");
        }

        public T_Category Parse(XElement element)
        {
            T_Category t_Category = null;

            if (element != null)
            {
                t_Category = new T_Category();
                // All VOD children are added here, before the loop below, which is why that loop's
                // VOD case does nothing; adding them there as well would put each entry in twice.
                t_Category.AddRange(element.Elements("VOD").Select(e => _VODCategoryTypeParser.Parse(e)));

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "VOD":
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "total":
                            // Total and CountByServer are taken from the attributes as given and
                            // are not checked against the number of items added; for example,
                            // count="5" with three VOD children still stores 5.
                            t_Category.Total = int.Parse(a.Value);
                            break;

                        case "count":
                            t_Category.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }

            return t_Category;
        }
    }
}
