namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses <see cref="DisplayChannels" /> and their channels from XML.
    /// </summary>
    public class DisplayChannelsParser
        : BaseParser
        , IParser<XElement, DisplayChannels>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards, so Parse uses it without a check.
        /// </summary>
        private readonly IParser<XElement, Channel> _ChannelParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayChannelsParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="channelParser">
        ///     Parser parameter.
        /// </param>
        public DisplayChannelsParser(IParser<XElement, Channel> channelParser)
        {
            // Rejects a missing channel parser at construction instead of on the first channel
            // element.
            _ = channelParser ?? throw new ArgumentNullException("channelParser");
            this._ChannelParser = channelParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="Channel" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="Channel" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, Channel> ChannelParser
        {
            get
            {
                return this._ChannelParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     Xml parameter.
        /// </param>
        /// <returns>
        ///     The parsed <see cref="DisplayChannels" />, or <tt>null</tt> if <paramref name="input" /> is <tt>null</tt>.
        /// </returns>
        public DisplayChannels Parse(XElement input)
        {
            // Null input gives a null result, not an empty collection.
            DisplayChannels result = null;

            if (input != null)
            {
                result = new DisplayChannels();

                // Only direct "channel" children are parsed; other element names are skipped.
                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"channel":
                            result.Add(this._ChannelParser.Parse(item));
                            break;
                    }
                }

                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"count":
                            // The value from the service is stored next to the list and never
                            // checked against the number of channels actually added.
                            result.ServerCount = int.Parse(item.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
