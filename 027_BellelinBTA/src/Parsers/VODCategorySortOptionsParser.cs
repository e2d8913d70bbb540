/*
 * Builds a T_VODCategorySortOptions from the direct "SortingOption" children of an element, each
 * parsed by the injected option parser, in document order. Other children and all attributes are
 * ignored, and a null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODCategorySortOptionsParser : BTAParserBase, IParser<XElement, T_VODCategorySortOptions>
    {
        #region Constructors
		private IParser<XElement, T_VODCategorySortOption> _VODCategorySortOptionParser;

        public VODCategorySortOptionsParser(IParser<XElement, T_VODCategorySortOption> vodCategorySortOptionParser)
        {
            // The option parser is required; a null argument throws, so Parse can use the field
            // without checks.
            _VODCategorySortOptionParser = vodCategorySortOptionParser ?? throw new ArgumentNullException("vodCategorySortOptionParser");
        }
        #endregion


        #region Interface implementations

        public T_VODCategorySortOptions Parse(XElement element)
        {
            T_VODCategorySortOptions result = null;
            if (element != null)
            {
                result = new T_VODCategorySortOptions();
                // Only children named exactly "SortingOption" with no namespace are taken; an
                // unknown sort name inside one does not fail, but a bad "default" attribute throws
                // and stops the whole collection.
                result.AddRange(
                    element.Elements("SortingOption").Select(e => _VODCategorySortOptionParser.Parse(e))
                    );
                // This pass and the attribute pass below assign nothing, so their contents are
                // ignored.
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "SortingOption":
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
