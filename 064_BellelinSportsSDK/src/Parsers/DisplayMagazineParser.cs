namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Globalization;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="DisplayMagazine" /> from XML.
    /// </summary>
    public class DisplayMagazineParser
        : BaseParser
        , IParser<XElement, DisplayMagazine>
    {
        /// <summary>
        ///     Defines the FormatProvider
        /// </summary>
        public static readonly IFormatProvider FormatProvider = new CultureInfo("be");

        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private readonly IParser<XElement, DisplayMagazineChannels> _DisplayMagazineChannelsParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayMagazineParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="displayMagazineChannelsParser">
        ///     Parser parameter.
        /// </param>
        public DisplayMagazineParser(IParser<XElement, DisplayMagazineChannels> displayMagazineChannelsParser)
        {
            // Rejects a missing channels parser at construction rather than on the first channels
            // element.
            _ = displayMagazineChannelsParser ?? throw new ArgumentNullException("displayMagazineChannelsParser");
            this._DisplayMagazineChannelsParser = displayMagazineChannelsParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for
        ///     <see cref="XElement" /> is a <see cref="DisplayMagazineChannels" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="DisplayMagazineChannels" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, DisplayMagazineChannels> DisplayMagazineChannelsParser
        {
            get
            {
                return this._DisplayMagazineChannelsParser;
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
        public DisplayMagazine Parse(XElement input)
        {
            // Null input gives a null result.
            DisplayMagazine result = null;

            if (input != null)
            {
                result = new DisplayMagazine();

                // When a child name repeats, the last one wins, because each case overwrites the
                // property.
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
                            // A magazine without a "channels" child keeps whatever Channels the
                            // new DisplayMagazine starts with.
                            result.Channels = this._DisplayMagazineChannelsParser.Parse(item);
                            break;
                    }
                }

                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"id":
                            // Throws on non-numeric or out-of-range text, which aborts the whole
                            // magazine and every parser above it.
                            result.Id = int.Parse(item.Value);
                            break;

                        case @"lang":
                            result.Language = item.Value;
                            break;

                        case @"timestamp":
                            // Parsed with the shared "be" culture, so the day and month order and
                            // separators follow that culture, not the machine's; text it cannot
                            // parse throws FormatException.
                            result.Timestamp = DateTime.Parse(item.Value, FormatProvider);
                            break;

                        case @"tournament":
                            result.Tournament = item.Value;
                            break;

                        case @"price":
                            // Price is read as a whole number; a decimal value such as "1.5"
                            // throws.
                            result.Price = int.Parse(item.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
