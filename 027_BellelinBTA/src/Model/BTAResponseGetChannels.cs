/*
 * Parses a channel response into four properties with private setters: channel list, channel
 * subscriptions, media type profiles and on-top favourites. The public constructor chains four
 * factory parsers plus the geo-locate parser into the protected constructor, which rejects any
 * null parser. Parse calls base.Parse, then reads each property from the same-named child of the
 * root with its own parser. Subclasses can see the parsers through virtual properties.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	[Obsolete("2018/09/29: ")]
	public class BTAResponseGetChannels : BaseBTAResponse
	{
		public const string PropertyChannelList = "ChannelList";

		public const string PropertyChannelSubscriptions = "ChannelSubscriptions";

		/// <summary>
		/// MediaType & MediaProfileType.
		/// </summary>
		public const string PropertyMtpList = "MTPList";

		public const string PropertyOnTopFavourites = "OnTopFavourites";

		/// <summary>
		/// The four parser fields are readonly and are set only by the protected constructor, after
		/// every null check has passed.
		/// </summary>
		private readonly IParser<XElement, T_ChannelList> _ChannelListParser;

		private readonly IParser<XElement, T_ChannelSubscriptions> _ChannelSubscriptionsParser;

		private readonly IParser<XElement, T_MediaTypeProfilesList> _MediaTypeProfilesListParser;

		private readonly IParser<XElement, T_OnTopFavourites2> _OnTopFavouritesParser;

		/// <summary>
		/// Supplies every parser from ParserFactory, including the on-top favourites parser of type
		/// T_OnTopFavourites2. The geo-locate parser is cast to the filtering interface the base
		/// constructor takes.
		/// </summary>
		public BTAResponseGetChannels()
			: this((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser, ParserFactory.ChannelListParser, ParserFactory.ChannelSubscriptionsParser, ParserFactory.MediaTypeProfilesListParser, ParserFactory.OnTopFavourites2Parser)
		{
		}

		/// <summary>
		/// Each parser is checked in parameter order, so with several nulls the exception names the
		/// first one. No field is assigned until all four checks pass.
		/// </summary>
		protected BTAResponseGetChannels(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_ChannelList> channelListParser, IParser<XElement, T_ChannelSubscriptions> channelSubscriptionsParser, IParser<XElement, T_MediaTypeProfilesList> mediaTypeProfilesListParser, IParser<XElement, T_OnTopFavourites2> onTopFavouritesParser)
			: base(geoLocateParser)
		{
			if (null == channelListParser)
			{
				throw new ArgumentNullException("channelListParser");
			}
			if (null == channelSubscriptionsParser)
			{
				throw new ArgumentNullException("channelSubscriptionsParser");
			}
			if (null == mediaTypeProfilesListParser)
			{
				throw new ArgumentNullException("mediaTypeProfilesListParser");
			}
			if (null == onTopFavouritesParser)
			{
				throw new ArgumentNullException("onTopFavouritesParser");
			}

			_ChannelListParser = channelListParser;
			_ChannelSubscriptionsParser = channelSubscriptionsParser;
			_MediaTypeProfilesListParser = mediaTypeProfilesListParser;
			_OnTopFavouritesParser = onTopFavouritesParser;
		}

		/// <summary>
		/// ChannelDisplayListParser returns the channel list parser. Parse reads the fields, not
		/// these virtual properties, so overriding one changes what subclass code sees through it
		/// but not what Parse uses.
		/// </summary>
		protected virtual IParser<XElement, T_ChannelList> ChannelDisplayListParser
		{
			get
			{
				return _ChannelListParser;
			}
		}

		protected virtual IParser<XElement, T_ChannelSubscriptions> ChannelSubscriptionsParser
		{
			get
			{
				return _ChannelSubscriptionsParser;
			}
		}

		protected virtual IParser<XElement, T_MediaTypeProfilesList> MediaTypeProfilesListParser
		{
			get
			{
				return _MediaTypeProfilesListParser;
			}
		}

		protected virtual IParser<XElement, T_OnTopFavourites2> OnTopFavouritesParser
		{
			get
			{
				return _OnTopFavouritesParser;
			}
		}

		/// <summary>
		/// The private setters mean only this class, in practice Parse, assigns these values.
		/// DataMember gives each property the name of its XML element.
		/// </summary>
		[DataMember(Name = PropertyChannelList)]
		public T_ChannelList ChannelList
		{
			get;
			private set;
		}

		[DataMember(Name = PropertyChannelSubscriptions)]
		public T_ChannelSubscriptions ChannelSubscriptions
		{
			get;
			private set;
		}

		[DataMember(Name = PropertyMtpList)]
		public T_MediaTypeProfilesList MtpList
		{
			get;
			private set;
		}

		[DataMember(Name = PropertyOnTopFavourites)]
		public T_OnTopFavourites2 OnTopFavourites
		{
			get;
			private set;
		}

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// Root is dereferenced directly, so the document needs a root element. Each missing
			// child reaches its parser as null, and the four lookups do not depend on one another.
			ChannelList = _ChannelListParser.Parse(document.Root.Element(PropertyChannelList));
			ChannelSubscriptions = _ChannelSubscriptionsParser.Parse(document.Root.Element(PropertyChannelSubscriptions));
			MtpList = _MediaTypeProfilesListParser.Parse(document.Root.Element(PropertyMtpList));
			OnTopFavourites = _OnTopFavouritesParser.Parse(document.Root.Element(PropertyOnTopFavourites));
		}
	}
}
