/*
 * Parses social data in two classes. SocialParser builds a social summary from an XML element,
 * sending each RecoFrom, RatingFrom and CheckinFrom child to its own injected parser and
 * collecting the results in one list in document order, plus the total and count attributes.
 * SocialProgramParser reads a program reference number and a channel reference, delegating the
 * channel reference to an injected parser. Both return null for a null element.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SocialParser : ParserBase<XElement, T_Social>
    {
        private readonly IParser<XElement, T_SocialReco_From> _SocialReco_FromParser;
        private readonly IParser<XElement, T_SocialRating_From> _SocialRating_FromParser;
        private readonly IParser<XElement, T_Checkin_From> _Checkin_FromParser;

        /// <summary>
        /// All three sub-parsers are required; the first null argument throws
        /// ArgumentNullException.
        /// </summary>
        public SocialParser(IParser<XElement, T_SocialReco_From> socialReco_FromParser, 
            IParser<XElement, T_SocialRating_From> socialRating_FromParser, 
            IParser<XElement, T_Checkin_From> checkin_FromParser)
        {
            _SocialReco_FromParser = socialReco_FromParser
                ?? throw new ArgumentNullException(nameof(socialReco_FromParser));

            _SocialRating_FromParser = socialRating_FromParser
                ?? throw new ArgumentNullException(nameof(socialRating_FromParser));

            _Checkin_FromParser = checkin_FromParser
                ?? throw new ArgumentNullException(nameof(checkin_FromParser));
        }

        protected override T_Social Parse(XElement element)
        {
            T_Social result = null;

            if (element != null)
            {
                result = new T_Social();
                // SocialFromItems is created only when at least one matching child exists;
                // otherwise it stays null. The Add calls below depend on this check using the same
                // three names as the switch.
                if (element.Elements().Any(e => e.Name == "CheckinFrom" || e.Name == "RatingFrom" || e.Name == "RecoFrom"))
                    result.SocialFromItems = new System.Collections.Generic.List<BaseSocialFrom>();

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "RecoFrom":
                            // Entries of all three kinds share one list as BaseSocialFrom, so the
                            // kinds are interleaved. For example, RecoFrom, CheckinFrom, RecoFrom
                            // yields three entries in that sequence.
                            result.SocialFromItems.Add(_SocialReco_FromParser.Parse(e));
                            break;
                        case "RatingFrom":
                            result.SocialFromItems.Add(_SocialRating_FromParser.Parse(e));
                            break;
                        case "CheckinFrom":
                            result.SocialFromItems.Add(_Checkin_FromParser.Parse(e));
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();


                    switch (attributeName)
                    {
                        // total and count are stored separately, and both throw FormatException on
                        // non-numeric text.
                        case "total":
                            result.Total = int.Parse(attribute.Value);
                            break;

                        case "count":
                            result.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }

    internal class SocialProgramParser : ParserBase<XElement, G_SocialProgram>
    {
        private readonly IParser<XElement, T_Channel_ref> _ChannelRefParser;

        public SocialProgramParser(IParser<XElement, T_Channel_ref> channelRefParser)
        {
            _ChannelRefParser = channelRefParser
                ?? throw new ArgumentNullException(nameof(channelRefParser));
        }

        /// <summary>
        /// Unknown children are skipped, so the parent may also hold other elements;
        /// SocialRatingParser relies on this by passing the rating element itself.
        /// </summary>
        protected override G_SocialProgram Parse(XElement parent)
        {
            G_SocialProgram result = null;

            if (parent != null)
            {
                result = new G_SocialProgram();
                foreach (XElement e in parent.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ProgRefNo":
                            result.ProgRefNumber = e.Value;
                            break;

                        case "ChannelRef":
                            // A repeated ChannelRef overwrites the earlier one.
                            result.ChannelRef = _ChannelRefParser.Parse(e);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
