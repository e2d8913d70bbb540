/*
 * Builds a T_Rating from an XML element. Every MovieRef child becomes an entry in MovieRefs,
 * AppRef and ProgramRef go to their injected parsers, and ID, UID and RateValue are read from
 * child text. The count and groupingType attributes are converted as well. A null element gives
 * null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RatingParser : BTAParserBase, IParser<XElement, T_Rating>
    {
        public RatingParser(
                    IParser<XElement, T_Movie_ref> movieRefParser,
                    IParser<XElement, T_App_ref> appRefParser,
            IParser<XElement, T_Program_ref> programRefParser)
        {
            this._MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
            this._AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
            this._ProgramRefParser = programRefParser ?? throw new ArgumentNullException(nameof(programRefParser));
        }

        private IParser<XElement, T_Movie_ref> _MovieRefParser;
        private IParser<XElement, T_App_ref> _AppRefParser;
        private IParser<XElement, T_Program_ref> _ProgramRefParser;

        public T_Rating Parse(XElement element)
        {
            T_Rating ret = null;

            if (element != null)
            {
                ret = new T_Rating();
                // MovieRefs is set for every non-null element, to an empty list when there are no
                // MovieRef children.
                ret.MovieRefs = (from e in element.Elements("MovieRef")
                                 select _MovieRefParser.Parse(e)).ToList();

                // A repeated ID, UID, RateValue, AppRef or ProgramRef child overwrites the earlier
                // value; only MovieRef children are collected.
                foreach (var el in element.Elements())
                    switch (el.Name.ToString())
                    {
                        case "ID":
                            // int.Parse throws on empty or non-numeric text in ID, RateValue or
                            // count, which aborts the whole rating. UID stays a string.
                            ret.Id = int.Parse(el.Value);
                            break;

                        case "UID":
                            ret.Uid = el.Value;
                            break;

                        case "RateValue":
                            ret.RateValue = int.Parse(el.Value);
                            break;

                        case "AppRef":
                            ret.AppRef = this._AppRefParser.Parse(el);
                            break;

                        case "ProgramRef":
                            ret.ProgramRef = this._ProgramRefParser.Parse(el);
                            break;
                    }
                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "count":
                            ret.CountByServer = int.Parse(at.Value);
                            break;

                        case "groupingType":
                            // groupingType is matched by exact name against
                            // T_GroupingTypeEnumerator.Values, so an unknown name gives the
                            // default value instead of an error.
                            ret.GroupingType = T_GroupingTypeEnumerator.Values.FirstOrDefault(v => v.Name == at.Value);
                            break;
                    }
            }

            return ret;
        }
    }
}
