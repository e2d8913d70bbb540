/*
 * Builds the channel-list reply from an XML document: the base class handles the geolocation part,
 * then five injected parsers each turn one named child of the root into a typed member. The
 * parsers are fixed at construction, either taken from ParserFactory or handed to the protected
 * constructor, and Parse fills the public read-only properties in a set order after base.Parse has
 * run.
 */
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetChannels_v410 : BaseBTAResponse
    {
        #region Fields

        /// <summary>
        /// Each constant is both the child element name looked up under the root and the DataMember
        /// name of the matching property, so renaming one changes both.
        /// </summary>
        public const string PropertyChannelDisplayList = "ChannelDisplayList";
        public const string PropertyChannels = "Channels";
        public const string PropertyChannelSubscriptions = "ChannelSubscriptions";
        /// <summary>
        /// The value is upper-case "MTPList" while the property is MtpList; LINQ to XML name
        /// lookups are case-sensitive, so the element must be spelled exactly this way.
        /// </summary>
        public const string PropertyMtpList = "MTPList";
        public const string PropertyOnTopFavourites = "OnTopFavourites";

        /// <summary>
        /// Readonly, set once by the protected constructor and used by Parse; the protected
        /// properties below return these same instances to subclasses.
        /// </summary>
        private readonly IParser<XElement, T_ChannelDisplayList> _ChannelDisplayListParser;
        private readonly IParser<XElement, T_Channels> _ChannelsParser;
        private readonly IParser<XElement, T_ChannelSubscriptions_v410> _ChannelSubscriptionsParser;
        private readonly IParser<XElement, T_MediaTypeProfilesList> _MediaTypeProfilesListParser;
        private readonly IParser<XElement, T_OnTopFavourites2> _OnTopFavouritesParser;

        #endregion //Fields

        #region Properties

        protected IParser<XElement, T_ChannelDisplayList> ChannelDisplayListParser
        {
            get { return _ChannelDisplayListParser; }
        }

        protected IParser<XElement, T_Channels> ChannelsParser
        {
            get { return _ChannelsParser; }
        }

        protected IParser<XElement, T_ChannelSubscriptions_v410> ChannelSubscriptionsParser
        {
            get { return _ChannelSubscriptionsParser; }
        }

        protected IParser<XElement, T_MediaTypeProfilesList> MediaTypeProfilesListParser
        {
            get { return _MediaTypeProfilesListParser; }
        }

        protected IParser<XElement, T_OnTopFavourites2> OnTopFavouritesParser
        {
            get { return _OnTopFavouritesParser; }
        }

        [DataMember( Name = PropertyChannelDisplayList )]
        public T_ChannelDisplayList ChannelDisplayList { get; private set; }

        [DataMember( Name = PropertyChannels )]
        public T_Channels Channels { get; private set; }

        [DataMember( Name = PropertyChannelSubscriptions )]
        public T_ChannelSubscriptions_v410 ChannelSubscriptions { get; private set; }

        [DataMember( Name = PropertyMtpList )]
        public T_MediaTypeProfilesList MtpList { get; private set; }

        [DataMember( Name = PropertyOnTopFavourites )]
        public T_OnTopFavourites2 OnTopFavourites { get; private set; }

        #endregion //Properties

        #region Constructors

        public BTAResponseGetChannels_v410() : this( ParserFactory.GeoLocateParser, ParserFactory.ChannelDisplayListParser, ParserFactory.ChannelsParser, ParserFactory.ChannelSubscriptions_v410Parser, ParserFactory.MediaTypeProfilesListParser, ParserFactory.OnTopFavourites2Parser )
        {
        }

        /// <summary>
        /// Every parser other than geoLocateParser is null-checked here and throws
        /// ArgumentNullException naming the argument; geoLocateParser goes straight to the base
        /// constructor, which decides what to do with it.
        /// </summary>
        protected BTAResponseGetChannels_v410( IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_ChannelDisplayList> channelDisplayListParser, IParser<XElement, T_Channels> channelsParser,
            IParser<XElement, T_ChannelSubscriptions_v410> channelSubscriptionsParser, IParser<XElement, T_MediaTypeProfilesList> mediaTypeProfilesListParser, IParser<XElement, T_OnTopFavourites2> onTopFavouritesParser )
            : base( geoLocateParser )
        {
            _ChannelDisplayListParser = channelDisplayListParser ?? throw new System.ArgumentNullException( nameof( channelDisplayListParser ) );
            _ChannelsParser = channelsParser ?? throw new System.ArgumentNullException( nameof( channelsParser ) );
            _ChannelSubscriptionsParser = channelSubscriptionsParser ?? throw new System.ArgumentNullException( nameof( channelSubscriptionsParser ) );
            _MediaTypeProfilesListParser = mediaTypeProfilesListParser ?? throw new System.ArgumentNullException( nameof( mediaTypeProfilesListParser ) );
            _OnTopFavouritesParser = onTopFavouritesParser ?? throw new System.ArgumentNullException( nameof( onTopFavouritesParser ) );
        }

        [System.Obsolete( "2018/09/29: " )]
        public BTAResponseGetChannels_v410( XDocument document )
            : base( document )
        {
        }

        #endregion //Constructors

        #region Methods

        /// <summary>
        /// Parse needs a document with a root: document.Root.Element is called without a null
        /// check, so a rootless document throws NullReferenceException at the first lookup. A
        /// missing child makes Element return null, and that null is handed to the parser as is. If
        /// a parser throws, the members after it keep their previous values.
        /// </summary>
        public override void Parse( XDocument document )
        {
            // The base part runs first, so a failure there stops before any channel member is
            // assigned.
            base.Parse( document );
            ChannelDisplayList = this._ChannelDisplayListParser.Parse( document.Root.Element( PropertyChannelDisplayList ) );
            Channels = this._ChannelsParser.Parse( document.Root.Element( PropertyChannels ) );
            ChannelSubscriptions = this._ChannelSubscriptionsParser.Parse( document.Root.Element( PropertyChannelSubscriptions ) );
            MtpList = this._MediaTypeProfilesListParser.Parse( document.Root.Element( PropertyMtpList ) );
            OnTopFavourites = this._OnTopFavouritesParser.Parse( document.Root.Element( PropertyOnTopFavourites ) );
        }

        #endregion //Methods
    }
}
