/*
 * Reads one sorting-option element's attributes into a T_VODCategorySortOption. The value and
 * UnfeaturedSort attributes are looked up in T_SortingOptions.Values, and default is parsed as a
 * boolean. Absent attributes leave defaults, and a null element yields null.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;
using System.Linq;
namespace Bellelin.SELTANEX.Parsers
{
    internal class VODCategorySortOptionParser : ParserBase<XElement, T_VODCategorySortOption>
    {
        protected override T_VODCategorySortOption Parse(XElement element)
        {
            T_VODCategorySortOption _T_VODCategorySortOption = null;
            if (element != null)
            {
                _T_VODCategorySortOption = new T_VODCategorySortOption();
                foreach (XAttribute attribute in element.Attributes())
                {
                    String attributeName = attribute.Name.ToString();
                    switch (attributeName)
                    {
                        case "value":
                            // First throws InvalidOperationException if no option's Value equals
                            // the text exactly, so an unknown sort name fails the whole parse.
                            _T_VODCategorySortOption.Value = T_SortingOptions.Values.First(v => v.Value == attribute.Value);
                            break;
                        case "default":
                            // bool.Parse accepts true or false in any letter case and throws on
                            // other text, such as 1.
                            _T_VODCategorySortOption.IsDefault = bool.Parse(attribute.Value);
                            break;
                        case "UnfeaturedSort":
                            _T_VODCategorySortOption.UnfeaturedSort = T_SortingOptions.Values.First(v => v.Value == attribute.Value);
                            break;
                    }
                }
            }
            return _T_VODCategorySortOption;
        }
    }
}
