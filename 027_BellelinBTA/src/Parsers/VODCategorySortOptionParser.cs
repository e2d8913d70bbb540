/*
 * Reads a sorting-option element's attributes into a T_VODCategorySortOption, resolving "value"
 * and "UnfeaturedSort" against the named entries in T_SortingOptions.Values and reading "default"
 * as a Boolean. Children are ignored and a null element yields null.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODCategorySortOptionParser : BTAParserBase, IParser<XElement, T_VODCategorySortOption>
    {
        #region Constructors

        #endregion


        #region Interface implementations

        public T_VODCategorySortOption Parse(XElement element)
        {
            T_VODCategorySortOption result = null;
            if (element != null)
            {
                result = new T_VODCategorySortOption();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "value":
                            // Name is compared to the attribute text with ordinal, case-sensitive
                            // equality and the first hit is taken; an unknown name yields the
                            // default of the entry type, null if it is a class, rather than
                            // throwing.
                            result.Value = T_SortingOptions.Values.FirstOrDefault(v => v.Name == a.Value);
                            break;
                        case "default":
                            // Boolean.Parse throws on anything but "true" or "false", letter case
                            // ignored.
                            result.IsDefault = Boolean.Parse(a.Value);
                            break;
                        case "UnfeaturedSort":
                            // Same lookup as "value", so an unknown name here also yields the
                            // default instead of an error.
                            result.UnfeaturedSort = T_SortingOptions.Values.FirstOrDefault(v => v.Name == a.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
