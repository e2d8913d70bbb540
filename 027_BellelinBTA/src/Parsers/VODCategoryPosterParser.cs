/*
 * Reads one poster description into a T_VODCategoryPoster entirely from the element's "name",
 * "language" and "bound" attributes; child elements are not read. A null element yields null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODCategoryPosterParser : BTAParserBase, IParser<XElement, T_VODCategoryPoster>
    {
        #region Constructors

        #endregion


        #region Interface implementations

        public T_VODCategoryPoster Parse(XElement element)
        {
            T_VODCategoryPoster result = null;
            if (element != null)
            {
                result = new T_VODCategoryPoster();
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
                    // Attribute names are matched exactly and case-sensitively, so "Name" or
                    // "Bound" would be skipped.
                    switch (a.Name.ToString())
                    {
                        case "name":
                            result.Name = a.Value;
                            break;
                        case "language":
                            result.Language = a.Value;
                            break;
                        case "bound":
                            // Boolean.Parse accepts "true" or "false" in any letter case, with
                            // surrounding spaces, and throws FormatException on other text such as
                            // "1" or "yes".
                            result.IsBound = Boolean.Parse(a.Value);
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
