/*
 * Reads a wish item from its "ID" and "UID" children, its "count" and "GroupingType" attributes,
 * and any "MovieRef" children, which the injected parser turns into a movie-reference list. A null
 * element yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class WishItemParser : BTAParserBase, IParser<XElement, T_WishItem>
    {
        #region Fields

        private IParser<XElement, T_Movie_ref> _MovieRefParser;

        #endregion


        #region Constructors

        public WishItemParser(IParser<XElement, T_Movie_ref> movieRefParser)
        {
            // A null movie-reference parser throws here, so Parse can use the field without
            // checks.
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException("movieRefParser");
        }
        #endregion


        #region Interface implementations

        public T_WishItem Parse(XElement element)
        {
            T_WishItem result = null;
            if (element != null)
            {
                result = new T_WishItem();
                // Elements returns a lazy query, so Any and the later Select each walk the
                // children separately.
                IEnumerable<XElement> movieRefs = element.Elements("MovieRef");
                // With no MovieRef child the property is not assigned and keeps the value
                // T_WishItem starts with, rather than becoming an empty list.
                if (movieRefs.Any())
                {
                    // The List constructor runs the parser on every MovieRef right away, so the
                    // list is complete before the other children are read.
                    result.MovieRefs = new List<T_Movie_ref>        ( movieRefs.Select(e => _MovieRefParser.Parse(e)));
                }
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ID":
                            // Int32.Parse throws on an empty or non-numeric ID; UID below is kept
                            // as text.
                            result.Id = Int32.Parse(e.Value);
                            break;
                        case "UID":
                            result.Uid = e.Value;
                            break;
                        case "MovieRef":
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "count":
                            // The server's "count" is stored as given and not compared with the
                            // number of MovieRef entries read.
                            result.CountByServer = Int32.Parse(a.Value);
                            break;
                        case "GroupingType":
                            // An unknown grouping name yields the entry type's default rather than
                            // an exception; matching is case-sensitive.
                            result.GroupingType = T_GroupingTypeEnumerator.Values.FirstOrDefault(v => v.Name == a.Value);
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
