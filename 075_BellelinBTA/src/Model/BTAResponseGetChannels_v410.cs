/*
 * Parses a channel listing response into five sections: display list, channels, subscriptions,
 * media type profiles and on-top favourites. Each is read from a child of the response root by its
 * own parser. The public constructor wires in the factory defaults, and the protected constructor
 * accepts replacements and rejects nulls. Parse fills all five after the base parse, and the
 * protected setters let subclasses change any section afterwards.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetChannels_v410 : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyChannelDisplayList = "ChannelDisplayList";
        internal const string PropertyChannels = "Channels";
        internal const string PropertyChannelSubscriptions = "ChannelSubscriptions";
        /// <summary>
        /// The media type profiles are read from the MTPList element and exposed through the
        /// MtpList property.
        /// </summary>
        internal const string PropertyMtpList = "MTPList";
        internal const string PropertyOnTopFavourites = "OnTopFavourites";
        #endregion

        #region Fields

        private readonly IParser<XElement, T_ChannelDisplayList> _ChannelDisplayListParser;
        private readonly IParser<XElement, T_Channels> _ChannelsParser;
        private readonly IParser<XElement, T_ChannelSubscriptions_v410> _ChannelSubscriptionsParser;
        private readonly IParser<XElement, T_MediaTypeProfilesList> _MediaTypeProfilesListParser;
        private readonly IParser<XElement, T_OnTopFavourites2> _OnTopFavouritesParser;

        #endregion

        #region Constructor

        /// <summary>
        /// The subscriptions slot takes ChannelSubscriptions_v410Parser and the favourites slot
        /// takes OnTopFavourites2Parser, matching the T_ChannelSubscriptions_v410 and
        /// T_OnTopFavourites2 property types.
        /// </summary>
        public BTAResponseGetChannels_v410()
            : this(ParserFactory.ChannelDisplayListParser, ParserFactory.ChannelsParser, ParserFactory.ChannelSubscriptions_v410Parser,
                         ParserFactory.MediaTypeProfilesListParser, ParserFactory.OnTopFavourites2Parser)
        {
        }

        protected BTAResponseGetChannels_v410(IParser<XElement, T_ChannelDisplayList> channelDisplayListParser, IParser<XElement, T_Channels> channelsParser,
                                          IParser<XElement, T_ChannelSubscriptions_v410> channelSubscriptionsParser, IParser<XElement, T_MediaTypeProfilesList> mediaTypeProfilesListParser,
                                          IParser<XElement, T_OnTopFavourites2> onTopFavouritesParser)
        {
            // The checks run in parameter order, so with several null arguments the first null
            // parameter is the one reported.
            _ChannelDisplayListParser = channelDisplayListParser ?? throw new ArgumentNullException(nameof(channelDisplayListParser));
            _ChannelsParser = channelsParser ?? throw new ArgumentNullException(nameof(channelsParser));
            _ChannelSubscriptionsParser = channelSubscriptionsParser ?? throw new ArgumentNullException(nameof(channelSubscriptionsParser));
            _MediaTypeProfilesListParser = mediaTypeProfilesListParser ?? throw new ArgumentNullException(nameof(mediaTypeProfilesListParser));
            _OnTopFavouritesParser = onTopFavouritesParser ?? throw new ArgumentNullException(nameof(onTopFavouritesParser));
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setters are protected rather than private, so a derived response can overwrite any
        /// section, for example after calling base.Parse.
        /// </summary>
        public T_ChannelDisplayList ChannelDisplayList { get; protected set; }

        public T_Channels Channels { get; protected set; }

        public T_ChannelSubscriptions_v410 ChannelSubscriptions { get; protected set; }

        public T_MediaTypeProfilesList MtpList { get; protected set; }

        public T_OnTopFavourites2 OnTopFavourites { get; protected set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is dereferenced directly, so the document needs a root. Element returns the
            // first child with each name, and a missing child sends null to its parser. Sections
            // are parsed in declaration order, so if the subscriptions parser throws,
            // ChannelDisplayList and Channels are already replaced.
            ChannelDisplayList = _ChannelDisplayListParser.Parse(document.Root.Element(PropertyChannelDisplayList));
            Channels = _ChannelsParser.Parse(document.Root.Element(PropertyChannels));
            ChannelSubscriptions = _ChannelSubscriptionsParser.Parse(document.Root.Element(PropertyChannelSubscriptions));
            MtpList = _MediaTypeProfilesListParser.Parse(document.Root.Element(PropertyMtpList));
            OnTopFavourites = _OnTopFavouritesParser.Parse(document.Root.Element(PropertyOnTopFavourites));
        }

        #endregion

    }
}
