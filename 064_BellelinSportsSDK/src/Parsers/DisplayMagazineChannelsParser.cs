namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses <see cref="DisplayMagazineChannels" /> and their channels from XML.
    /// </summary>
    public class DisplayMagazineChannelsParser
        : BaseParser
        , IParser<XElement, DisplayMagazineChannels>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private readonly IParser<XElement, MagazineChannel> _MagazineChannelParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayMagazineChannelsParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="magazineChannelParser">
        ///     Parser parameter.
        /// </param>
        public DisplayMagazineChannelsParser(IParser<XElement, MagazineChannel> magazineChannelParser)
        {
            // Rejects a missing magazine channel parser at construction instead of on the first
            // channel.
            _ = magazineChannelParser ?? throw new ArgumentNullException("magazineChannelParser");
            this._MagazineChannelParser = magazineChannelParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="MagazineChannel" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="MagazineChannel" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, MagazineChannel> MagazineChannelParser
        {
            get
            {
                return this._MagazineChannelParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     Xml parameter.
        /// </param>
        /// <returns>
        ///     The parsed <see cref="DisplayMagazineChannels" />, or <tt>null</tt> if <paramref name="input" /> is <tt>null</tt>.
        /// </returns>
        public DisplayMagazineChannels Parse(XElement input)
        {
            // Null input gives a null result rather than an empty collection.
            DisplayMagazineChannels result = null;

            if (input != null)
            {
                result = new DisplayMagazineChannels();

                // The element name "channel" is the same one the match channel list uses, but here
                // each child becomes a MagazineChannel.
                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"channel":
                            result.Add(this._MagazineChannelParser.Parse(item));
                            break;
                    }
                }

                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"count":
                            // The attribute is named "count" but is stored as ServerCount; nothing
                            // checks it against the channels added.
                            result.ServerCount = int.Parse(item.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
