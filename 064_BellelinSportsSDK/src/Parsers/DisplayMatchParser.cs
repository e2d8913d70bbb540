/*
 * Builds a DisplayMatch from a match element in two passes. The first pass reads child elements:
 * it copies text fields and hands the channels element to the injected channels parser. The second
 * pass reads attributes into ids, numbers, flags and timestamps. Names are matched by local name
 * only and are case-sensitive, and unknown names are skipped. When a name repeats, the later value
 * overwrites the earlier one. The first number, flag or date that fails to parse throws an
 * exception, so no partial match is returned.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Globalization;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="DisplayMatch" /> from XML.
    /// </summary>
    public class DisplayMatchParser
        : BaseParser
        , IParser<XElement, DisplayMatch>
    {
        /// <summary>
        ///     Defines the FormatProvider
        /// </summary>
        public static readonly IFormatProvider FormatProvider = new CultureInfo("be");

        /// <summary>
        /// Injected once at construction and shared by every Parse call; the constructor guarantees
        /// it is non-null.
        /// </summary>
        private readonly IParser<XElement, DisplayChannels> _DisplayChannelsParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayMatchParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="displayChannelsParser">
        ///     Parser parameter.
        /// </param>
        public DisplayMatchParser(IParser<XElement, DisplayChannels> displayChannelsParser)
        {
            // Rejects a missing channels parser up front, so Parse never dereferences null when a
            // channels element appears.
            _ = displayChannelsParser ?? throw new ArgumentNullException("displayChannelsParser");
            this._DisplayChannelsParser = displayChannelsParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="DisplayChannels" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="DisplayChannels" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, DisplayChannels> DisplayChannelsParser
        {
            get
            {
                return this._DisplayChannelsParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     The input of Xml...
        /// </param>
        /// <returns>
        ///     The instance of parsed object.
        /// </returns>
        public DisplayMatch Parse(XElement input)
        {
            // Stays null when input is null, so callers get null rather than an empty match.
            DisplayMatch result = null;

            if (input != null)
            {
                result = new DisplayMatch();

                // Only direct children are visited. For title, description, longdescription and
                // image, Value joins all descendant text, so any markup inside them is flattened
                // into one string.
                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"title":
                            result.Title = item.Value;
                            break;

                        case @"description":
                            result.Description = item.Value;
                            break;

                        case @"longdescription":
                            result.LongDescription = item.Value;
                            break;

                        case @"channels":
                            // The whole channels element is handed on, and whatever that parser
                            // returns or throws reaches this result unchanged.
                            result.Channels = this._DisplayChannelsParser.Parse(item);
                            break;

                        case @"image":
                            result.Image = item.Value;
                            break;
                    }
                }

                // Attributes are read after elements, but each attribute sets its own property, so
                // the two passes never overwrite each other.
                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"id":
                            // int.Parse uses the current culture and throws FormatException on
                            // empty or non-numeric text and OverflowException beyond Int32, e.g.
                            // for "2147483648".
                            result.Id = int.Parse(item.Value);
                            break;

                        case @"lang":
                            result.Language = item.Value;
                            break;

                        case @"duration":
                            result.Duration = int.Parse(item.Value);
                            break;

                        case @"division":
                            result.Division = item.Value;
                            break;

                        case @"timestamp":
                            // Unlike the integers, timestamps are read with the shared "be"
                            // FormatProvider, so the accepted date layout does not depend on the
                            // machine's culture.
                            result.Timestamp = DateTime.Parse(item.Value, FormatProvider);
                            break;

                        case @"event_timestamp":
                            result.EventTimestamp = DateTime.Parse(item.Value, FormatProvider);
                            break;

                        case @"tournament":
                            result.Tournament = item.Value;
                            break;

                        case @"stadium":
                            result.Stadium = item.Value;
                            break;

                        case @"team_home":
                            result.HomeTeam = item.Value;
                            break;

                        case @"team_home_id":
                            // Team ids are kept as raw strings and are never parsed, so
                            // non-numeric ids pass through unchanged.
                            result.HomeTeamId = item.Value;
                            break;

                        case @"team_guest":
                            result.AwayTeam = item.Value;
                            break;

                        case @"team_guest_id":
                            result.AwayTeamId = item.Value;
                            break;

                        case @"round":
                            result.Round = int.Parse(item.Value);
                            break;

                        case @"promotion":
                            // bool.Parse accepts "true" or "false" in any letter case, with
                            // surrounding whitespace allowed; "1" or "yes" throws FormatException.
                            result.IsPromotion = bool.Parse(item.Value);
                            break;

                        case @"webbroadcasted":
                            result.IsWebBroadcasted = bool.Parse(item.Value);
                            break;

                        case @"price":
                            result.Price = int.Parse(item.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
