/*
 * Collects an element's direct Poster children, in document order, into a T_VODCategoryPosters,
 * parsing each with the injected poster parser. A null element yields null, and the constructor
 * requires a non-null poster parser.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;
using System.Linq;

namespace Bellelin.SELTANEX.Parsers
{
    internal class VODCategoryPostersParser : ParserBase<XElement, Model.T_VODCategoryPosters>
    {
        private readonly IParser<XElement, Model.T_VODCategoryPoster> _VODCategoryPosterParser;

        public VODCategoryPostersParser(IParser<XElement, Model.T_VODCategoryPoster> vodCategoryPosterParser)
        {
            if (vodCategoryPosterParser == null)
            {
                throw new ArgumentNullException(nameof(vodCategoryPosterParser));
            }
            _VODCategoryPosterParser = vodCategoryPosterParser;
        }

        protected override T_VODCategoryPosters Parse(XElement element)
        {
            T_VODCategoryPosters _T_VODCategoryPosters = null;
            if (element != null)
            {
                // Other child names are ignored. ToList makes every Poster parse run before the
                // constructor is called.
                _T_VODCategoryPosters = new T_VODCategoryPosters(element.Elements("Poster").Select(e => _VODCategoryPosterParser.Parse(e)).ToList());
            }

            return _T_VODCategoryPosters;
        }
    }
}
