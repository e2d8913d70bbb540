/*
 * Produces a T_ContentRatingList from a ratings element. Every ContentRating child is parsed by
 * the injected rating parser and appended in order, then two attributes set the list's rating type
 * text and its extended-rating value. A null element returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ContentRatingListParser : BTAParserBase, IParser<XElement, T_ContentRatingList>
    {
        private IParser<XElement, T_ContentRating> _ContentRatingParser;

        public ContentRatingListParser(IParser<XElement, T_ContentRating> contentRatingParser)
        {
            if (contentRatingParser == null) throw new ArgumentNullException("contentRatingParser");

            _ContentRatingParser = contentRatingParser;
        }

        public T_ContentRatingList Parse(XElement element)
        {
            T_ContentRatingList t_ContentRatingList = null;
            if (element != null)
            {
                t_ContentRatingList = new T_ContentRatingList();
                // Only direct ContentRating children count, since Elements does not reach ones
                // nested deeper in the tree.
                t_ContentRatingList.AddRange(from e in element.Elements("ContentRating")
                                             select _ContentRatingParser.Parse(e));
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ContentRating":

                            break;
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    string text = current.Name.ToString();
                    if (text != null)
                    {
                        // ratingType is kept as raw text, whereas ExtendedRating is resolved to a
                        // GlobalDataExtendedRating entry.
                        if (text == "ratingType")
                        {
                            t_ContentRatingList.RatingType = current.Value;
                        }
                        else
                        {
                            if (text == "ExtendedRating")
                            {
                                // The lookup compares Name with the attribute text
                                // case-sensitively and takes the first hit. An unknown value
                                // leaves the type's default rather than raising an error.
                                t_ContentRatingList.ExtendedRating = (from v in GlobalDataExtendedRating.Values
                                                                      where v.Name == current.Value
                                                                      select v).FirstOrDefault<GlobalDataExtendedRating>();
                            }
                        }
                    }
                }
            }
            return t_ContentRatingList;
        }
    }
}
