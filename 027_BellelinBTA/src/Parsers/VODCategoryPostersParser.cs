/*
 * Builds a T_VODCategoryPosters from the direct "Poster" children of an element, each parsed by
 * the injected poster parser, in document order. Other children and all attributes are ignored,
 * and a null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODCategoryPostersParser : BTAParserBase, IParser<XElement, T_VODCategoryPosters>
    {
        #region Constructors
		private IParser<XElement, T_VODCategoryPoster> _VODCategoryPosterParser;

        public VODCategoryPostersParser(IParser<XElement, T_VODCategoryPoster> vodCategoryPosterParser)
        {
            // The poster parser is required; a null argument throws, so Parse can rely on the
            // field.
            _VODCategoryPosterParser = vodCategoryPosterParser ?? throw new ArgumentNullException("vodCategoryPosterParser");
        }
        #endregion


        #region Interface implementations

        public T_VODCategoryPosters Parse(XElement element)
        {
            T_VODCategoryPosters result = null;
            if (element != null)
            {
                result = new T_VODCategoryPosters();
                // Only children named exactly "Poster" with no namespace are taken; an exception
                // from any one poster, such as bound="1", stops the whole collection.
                result.AddRange(
                    element.Elements("Poster").Select(e => _VODCategoryPosterParser.Parse(e))
                    );
                // This pass and the attribute pass below assign nothing, so their contents are
                // ignored.
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Poster":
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
