/*
 * Turns a social response element into a T_Social. RecoFrom, RatingFrom and CheckinFrom children
 * are each handed to their own injected parser and collected, in document order, into one
 * SocialFromItems list. The total and count attributes become Total and CountByServer. The three
 * child parsers are required at construction and are reused on every call, and a null element
 * gives null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialParser : BTAParserBase, IParser<XElement, T_Social>
    {
        private IParser<XElement, T_SocialReco_From> _SocialReco_FromParser;
        private IParser<XElement, T_SocialRating_From> _SocialRating_FromParser;
        private IParser<XElement, T_Checkin_From> _Checkin_FromParser;

        /// <summary>
        /// Throws ArgumentNullException naming the first null parser, since the three checks run in
        /// parameter order.
        /// </summary>
        public SocialParser(
            IParser<XElement, T_SocialReco_From> socialReco_FromParser,
            IParser<XElement, T_SocialRating_From> socialRating_FromParser,
            IParser<XElement, T_Checkin_From> checkin_FromParser)
        {
            _SocialReco_FromParser = socialReco_FromParser ?? throw new ArgumentNullException(nameof(socialReco_FromParser));
            _SocialRating_FromParser = socialRating_FromParser ?? throw new ArgumentNullException(nameof(socialRating_FromParser));
            _Checkin_FromParser = checkin_FromParser ?? throw new ArgumentNullException(nameof(checkin_FromParser));
        }

        public T_Social Parse(XElement element)
        {
            T_Social returnValue = null;

            if (element != null)
            {
                returnValue = new T_Social();

                // Check if its an empty Social Response
                if (element.Elements().Any(e => { return e.Name == "CheckinFrom" || e.Name == "RatingFrom" || e.Name == "RecoFrom"; }))
                {
                    // The list is created only when at least one of the three kinds is present, so
                    // a response without them leaves SocialFromItems at its default rather than
                    // holding an empty list.
                    returnValue.SocialFromItems = new System.Collections.Generic.List<BaseSocialFrom>();

                    // Children of other names fall through the switch, so for example RecoFrom,
                    // Foo, RatingFrom yields a list of two items in that order.
                    foreach (XElement element1 in element.Elements())
                    {
                        switch (element1.Name.ToString())
                        {
                            case "RecoFrom":

                                returnValue.SocialFromItems.Add(_SocialReco_FromParser.Parse(element1));

                                break;

                            case "RatingFrom":

                                returnValue.SocialFromItems.Add(_SocialRating_FromParser.Parse(element1));

                                break;

                            case "CheckinFrom":

                                returnValue.SocialFromItems.Add(_Checkin_FromParser.Parse(element1));

                                break;
                        }
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "total":

                            // int.Parse throws on text that is not a whole number in range, so a
                            // malformed total or count aborts the whole parse.
                            returnValue.Total = int.Parse(attribute.Value);

                            break;

                        case "count":

                            returnValue.CountByServer = int.Parse(attribute.Value);

                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
