/*
 * Builds a T_VODCategoryDetails from the direct "CategoryDetail" children of an element, passing
 * each to the injected detail parser and keeping document order. A null element returns null, and
 * with no such children nothing is added to the new collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODCategoryDetailsParser : BTAParserBase, IParser<XElement, T_VODCategoryDetails>
    {
        #region Constructors
		private IParser<XElement, T_VODCategoryDetail> _VODCategoryDetailParser;

        public VODCategoryDetailsParser(IParser<XElement, T_VODCategoryDetail> vodCategoryDetailParser)
        {
            // The detail parser is required; a null argument throws before the object exists, so
            // Parse can use the field without checks.
            _VODCategoryDetailParser = vodCategoryDetailParser ?? throw new ArgumentNullException("vodCategoryDetailParser");
        }
        #endregion


        #region Interface implementations

        public T_VODCategoryDetails Parse(XElement element)
        {
            T_VODCategoryDetails result = null;
            if (element != null)
            {
                result = new T_VODCategoryDetails();
                // Elements("CategoryDetail") matches only children with no namespace, and the
                // child parser runs once per match as the sequence is consumed.
                result.AddRange(
                    element.Elements("CategoryDetail").Select(e => _VODCategoryDetailParser.Parse(e))
                    );
                // This pass and the attribute pass below assign nothing, so other children and
                // every attribute are ignored.
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "CategoryDetail":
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
