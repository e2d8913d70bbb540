/*
 * Maps one category-detail element onto a T_VODCategoryDetail by matching its direct child
 * elements by name. Other children and all attributes are ignored, and a null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODCategoryDetailParser : BTAParserBase, IParser<XElement, T_VODCategoryDetail>
    {
        #region Constructors

        #endregion


        #region Interface implementations

        public T_VODCategoryDetail Parse(XElement element)
        {
            T_VODCategoryDetail result = null;
            if (element != null)
            {
                result = new T_VODCategoryDetail();
                foreach (XElement e in element.Elements())
                {
                    // Name.ToString() includes any namespace, as "{ns}DisplayName", so namespaced
                    // children match no case. If a name repeats, the later child overwrites the
                    // earlier value.
                    switch (e.Name.ToString())
                    {
                        case "DisplayName":
                            result.DisplayName = e.Value;
                            break;
                        case "LanguageType":
                            result.LanguageType = e.Value;
                            break;
                        case "Position":
                            // Int32.Parse throws on empty, non-numeric or out-of-range text, such
                            // as "" or "3000000000", so one bad Position aborts the whole detail.
                            result.Position = Int32.Parse(e.Value);
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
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
