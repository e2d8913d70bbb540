/*
 * Converts a CMS node into the typed article model that matches its node type. Each explicit
 * interface Convert hands off to a protected virtual ConvertTo method. That method throws on a
 * null node and returns null when the type check fails. Otherwise it builds the article, passing
 * language, videos, links, channels, images, restrictions and metadata to the injected
 * sub-converters. Some article types read required values from the node's metadata and throw
 * InvalidOperationException when those values are missing or invalid. A slideshow converts its
 * child nodes through this same converter's slide conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.Client.FactoryPattern;
using Bellelin.TV.Client.Models;
using ClientModels = Bellelin.TV.Client.Models;

using SdkModel = Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
	// Core.Conversion below means Bellelin.Core.Conversion; inside Bellelin.TV the bare name Core would bind to Bellelin.TV.Core.
	using Core = global::Bellelin.Core;

	/// <summary>
	/// Converts a <see cref="SdkModel.NodeDto"/> into one of the following typed <see cref="ClientModels.Article"/> :
	/// <see cref="NewsArticle"/>
	/// <see cref="VideoArticle"/>
	/// <see cref="FootballVideoArticle"/>
	/// <see cref="FestivalVODArticle"/>
	/// <see cref="AgendaEventArticle"/>
	/// <see cref="LinkArticle"/>
	/// <see cref="SlideshowArticle"/>
	/// <see cref="SlideArticle"/>
	/// </summary>
	internal class NodeConverter :
		Core.Conversion.IConverter<SdkModel.NodeDto, NewsArticle>,
		Core.Conversion.IConverter<SdkModel.NodeDto, VideoArticle>,
		Core.Conversion.IConverter<SdkModel.NodeDto, FootballVideoArticle>,
		Core.Conversion.IConverter<SdkModel.NodeDto, FestivalVODArticle>,
		Core.Conversion.IConverter<SdkModel.NodeDto, AgendaEventArticle>,
		Core.Conversion.IConverter<SdkModel.NodeDto, LinkArticle>,
		Core.Conversion.IConverter<SdkModel.NodeDto, SlideshowArticle>,
		Core.Conversion.IConverter<SdkModel.NodeDto, SlideArticle>

	{
		#region Member

		/// <summary>
		/// Sub-converters shared by all the article conversions. The constructor guarantees that
		/// none of them is null, so the conversion methods call them without checking.
		/// </summary>
		private readonly Core.Conversion.IConverter<IEnumerable<SdkModel.ImageDto>, IEnumerable<ImageContent>> _ImageToDataModelConverter;
		private readonly Core.Conversion.IConverter<IEnumerable<SdkModel.LinkDto>, IEnumerable<Link>> _LinkToDataModelConverter;
		private readonly Core.Conversion.IConverter<IEnumerable<SdkModel.VideoDto>, IEnumerable<VideoContent> > _VideoToDataModelConverter;
		private readonly Core.Conversion.IConverter<SdkModel.Language, Selberio.Core.Language> _LanguageToDataModelConverter;
		private readonly Core.Conversion.IConverter<IEnumerable<SdkModel.ChannelDto>, IEnumerable<Category>> _CategoryConverter;
		private readonly Core.Conversion.IConverter<IEnumerable<SdkModel.MetadataDto>, PhotoReportData> _PhotoReportDataConverter;
		private readonly Core.Conversion.IConverter<IEnumerable<SdkModel.IRestriction>, IEnumerable<ClientModels.IRestriction> > _RestrictionConverter;

		/// <summary>
		/// Metadata keys read by the agenda conversion. The dictionaries built from metadata use
		/// the default string comparer, so these keys must match exactly, including case.
		/// </summary>
		private const string _BuyTicketLinkKey = "AgendaCMSBuyTicketLink";
		private const string _MoreInfoLinkKey = "AgendaCMSMoreInfoLink";
		private const string _PlaceKey = "AgendaCMSPlace";
		private const string _SoldOutKey = "AgendaCMSSoldOut";
		private const string _SponsoredByBellelinKey = "AgendaCMSSponsoredByBellelin";
		private const string _TicketStatusKey = "AgendaCMSTicketStatus";
		private const string _VenueKey = "AgendaCMSVenue";
		private const string _GenreNameKey = "GenreName";

		/// <summary>
		/// Metadata keys read by the festival VOD conversion. Only the edition key is required.
		/// </summary>
		private const string _FestivalEditionKey = "FestivalEdition";
		private const string _FestivalNameKey = "FestivalName";

		/// <summary>
		/// Metadata keys read by the football video conversion. There is one team-name key per
		/// supported language.
		/// </summary>
		private const string _CompetitionNameKey = "FootballEPGCompetitionName";
		private const string _TeamNameFrKey = "FootballEPGTeamNameFr";
		private const string _TeamNameNlKey = "FootballEPGTeamNameNl";
		#endregion

		#region Ctor
		/// <summary>
		/// Default wiring that takes every sub-converter from SingletonFactory. Instances built
		/// this way share those converters.
		/// </summary>
		public NodeConverter()
			: this(
				SingletonFactory.ImageDtosToImageContentsConverter,
				SingletonFactory.SDKLanguageToCoreLanguageConverter,
				SingletonFactory.ChannelsToCategoriesConverter,
				SingletonFactory.VideoDtosToVideoContentsConverter,
				SingletonFactory.LinkDtosToLinksConverter,
				SingletonFactory.PhotoReportDataConverter,
				SingletonFactory.RestrictionsConverter)
		{
		}

		/// <summary>
		/// Injection constructor. Any null argument throws ArgumentNullException here, so no null
		/// converter can reach a conversion method.
		/// </summary>
		public NodeConverter(Core.Conversion.IConverter<IEnumerable<SdkModel.ImageDto>, IEnumerable<ImageContent>> imageToDataModelConverter,
			Core.Conversion.IConverter<SdkModel.Language, Selberio.Core.Language> languageToDataModelConverter,
			Core.Conversion.IConverter<IEnumerable<SdkModel.ChannelDto>, IEnumerable<Category>> categoryConverter,
			Core.Conversion.IConverter<IEnumerable<SdkModel.VideoDto>, IEnumerable<VideoContent>> videoToDataModelConverter,
			Core.Conversion.IConverter<IEnumerable<SdkModel.LinkDto>, IEnumerable<Link>> linkToDataModelConverter,
			Core.Conversion.IConverter<IEnumerable<SdkModel.MetadataDto>, PhotoReportData> photoReportDataConverter,
			Core.Conversion.IConverter<IEnumerable<SdkModel.IRestriction>, IEnumerable<ClientModels.IRestriction> > restrictionConverter)
		{
			_ImageToDataModelConverter = imageToDataModelConverter ?? throw new ArgumentNullException(nameof(imageToDataModelConverter));
			_LanguageToDataModelConverter = languageToDataModelConverter ?? throw new ArgumentNullException(nameof(languageToDataModelConverter));
			_CategoryConverter = categoryConverter ?? throw new ArgumentNullException(nameof(categoryConverter));
			_VideoToDataModelConverter = videoToDataModelConverter ?? throw new ArgumentNullException(nameof(videoToDataModelConverter));
			_LinkToDataModelConverter = linkToDataModelConverter ?? throw new ArgumentNullException(nameof(linkToDataModelConverter));
			_PhotoReportDataConverter = photoReportDataConverter ?? throw new ArgumentNullException(nameof(photoReportDataConverter));
			_RestrictionConverter = restrictionConverter ?? throw new ArgumentNullException(nameof(restrictionConverter));
		}
		#endregion

		#region Helper
		/// <summary>
		/// Returns the team name in the language parameter. Could be 'null' if none.
		/// </summary>
		private string GetTeamNameByLanguage(SdkModel.Language language, Dictionary<string, string> metaData)
		{
			// Only French and Dutch are handled. There is no fallback between them: a Dutch node
			// that carries only the French key gets null, and so does a node in any other
			// language.
			if (language == SdkModel.Language.French && metaData.ContainsKey(_TeamNameFrKey)) { return metaData[_TeamNameFrKey]; }
			if (language == SdkModel.Language.Dutch && metaData.ContainsKey(_TeamNameNlKey)) { return metaData[_TeamNameNlKey]; }

			return null;
		}
		#endregion

		#region Can Convert SdkModel
		public static bool NeedsToBeConvertedToNewsArticle(SdkModel.NodeDto source)
		{
			// A null node gives false because of the null-conditional access. Both the News and
			// the Article node types become a NewsArticle.
			return source?.Type == SdkModel.NodeType.News || source?.Type == SdkModel.NodeType.Article;
		}
		public static bool NeedsToBeConvertedToVideoArticle(SdkModel.NodeDto source)
		{
			return source?.Type == SdkModel.NodeType.Video;
		}
		public static bool NeedsToBeConvertedToFootballVideoArticle(SdkModel.NodeDto source)
		{
			return source?.Type == SdkModel.NodeType.FootballEpgVideo;
		}
		public static bool NeedsToBeConvertedToFestivalVODArticle(SdkModel.NodeDto source)
		{
			return source?.Type == SdkModel.NodeType.FestivalVOD;
		}
		public static bool NeedsToBeConvertedToAgendaEventArticle(SdkModel.NodeDto source)
		{
			return source?.Type == SdkModel.NodeType.AgendaEvent;
		}
		public static bool NeedsToBeConvertedToLinkArticle(SdkModel.NodeDto source)
		{
			return source?.Type == SdkModel.NodeType.Link;
		}
		public static bool NeedsToBeConvertedToSlideshowArticle(SdkModel.NodeDto source)
		{
			return source?.Type == SdkModel.NodeType.Slideshow;
		}
		public static bool NeedsToBeConvertedToSlideArticle(SdkModel.NodeDto source)
		{
			return source?.Type == SdkModel.NodeType.Slide;
		}
		#endregion

		#region IConverter implementations
		protected virtual NewsArticle ConvertToNewsArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			// A node of another type yields null rather than an exception. This lets a caller try
			// several target types on the same node.
			if (!NeedsToBeConvertedToNewsArticle(source)) { return null; }

			// NewsArticle is the only article type here that also receives converted links and
			// photo-report data from the metadata.
			return new NewsArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.Intro,
				source.Text,
				source.ProviderName,
				source.PublicationDate,
				source.Views,
				_VideoToDataModelConverter.Convert(source.Videos),
				_LinkToDataModelConverter.Convert(source.Links),
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl,
				_PhotoReportDataConverter.Convert(source.Metadata)
				);
		}

		protected virtual VideoArticle ConvertToVideoArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			if (!NeedsToBeConvertedToVideoArticle(source)) { return null; }

			// Same base fields as the slide conversion. Links and metadata are not read.
			return new VideoArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.Intro,
				source.Text,
				source.ProviderName,
				source.PublicationDate,
				source.Views,
				_VideoToDataModelConverter.Convert(source.Videos),
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl
				);
		}

		protected virtual FootballVideoArticle ConvertToFootballVideoArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			if (!NeedsToBeConvertedToFootballVideoArticle(source)) { return null; }

			// ToDictionary throws ArgumentException if two metadata entries share a key. This
			// dictionary is built before the event-date check, so a duplicate key fails first.
			var metaData = source.Metadata.ToDictionary(k => k.Key, k => k.Value);
			// An event date is mandatory for this type. A node without one throws instead of
			// returning null.
			if (!source.EventDate.HasValue) { throw new InvalidOperationException("The node isn't containing an event date for a football video article."); }

			// The competition and team names are optional and stay null when absent. The team name
			// depends on the node's own language.
			return new FootballVideoArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.Intro,
				source.Text,
				source.ProviderName,
				source.PublicationDate,
				source.Views,
				_VideoToDataModelConverter.Convert(source.Videos),
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				source.EventDate.Value,
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl,
				metaData.ContainsKey(_CompetitionNameKey) ? metaData[_CompetitionNameKey] : null,   //Extra Metadata props optionaly
				GetTeamNameByLanguage(source.Language, metaData)                                    //Extra Metadata props optionaly
				);
		}

		protected virtual FestivalVODArticle ConvertToFestivalVODArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			if (!NeedsToBeConvertedToFestivalVODArticle(source)) { return null; }

			// An empty or non-absolute destination URL does not fail the conversion. It is
			// replaced by a fixed absolute URI, so the article always has a destination.
			if (!Uri.TryCreate(source.DestinationUrl, UriKind.Absolute, out Uri destinationUrl)) { destinationUrl = new Uri("http://youtube.com/"); }
			var metaData = source.Metadata.ToDictionary(k => k.Key, k => k.Value);
			// The edition is required and must parse as an unsigned integer. For example, "12"
			// gives 12, while "-1" or "abc" makes TryParse fail and throws below.
			uint? festivalEdition = null;
			if (metaData.ContainsKey(_FestivalEditionKey))
			{
				if (uint.TryParse(metaData[_FestivalEditionKey], out uint festivalEditionUint)) { festivalEdition = festivalEditionUint; }
				else { throw new InvalidOperationException("The node isn't containing a valid numeric metadata for festivalEdition."); }
			}
			// This check is only reached with a null edition when the key is absent, because an
			// unparsable value has already thrown above.
			if (festivalEdition == null) { throw new InvalidOperationException("The node isn't containing a metadata for festivalEdition."); }

			return new FestivalVODArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.Intro,
				source.Text,
				source.ProviderName,
				source.PublicationDate,
				source.Views,
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				destinationUrl,
				metaData.ContainsKey(_FestivalNameKey) ? metaData[_FestivalNameKey] : null,     //Extra Metadata props optionaly
				festivalEdition.Value,
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl
				);
		}

		protected virtual AgendaEventArticle ConvertToAgendaEventArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			if (!NeedsToBeConvertedToAgendaEventArticle(source)) { return null; }

			// The link values are trimmed before they are validated. An empty result becomes null
			// further down.
			var metaData = source.Metadata.ToDictionary(k => k.Key, k => k.Value);
			string buyTicketLink = metaData.ContainsKey(_BuyTicketLinkKey) ? metaData[_BuyTicketLinkKey].Trim() : null;
			string moreInfoLink = metaData.ContainsKey(_MoreInfoLinkKey) ? metaData[_MoreInfoLinkKey].Trim() : null;
			bool? sponsoredByBellelin = null;
			// bool.Parse throws FormatException for anything other than a true/false literal, such
			// as "1" or "yes". So a present but malformed flag fails here, before the null checks
			// below.
			if (metaData.ContainsKey(_SponsoredByBellelinKey)) { sponsoredByBellelin = bool.Parse(metaData[_SponsoredByBellelinKey]); }
			bool? soldOut = null;
			if (metaData.ContainsKey(_SoldOutKey)) { soldOut = bool.Parse(metaData[_SoldOutKey]); }

			// The sponsored and sold-out flags are both required, and each is checked before the
			// event date. A node missing several of these reports only the first failure.
			if (sponsoredByBellelin == null) { throw new InvalidOperationException("The node isn't containing a metadata for sponsoredByBellelin."); }
			if (soldOut == null) { throw new InvalidOperationException("The node isn't containing a metadata for soldout."); }
			if (!source.EventDate.HasValue) { throw new InvalidOperationException("The node isn't containing an event date for an agenda event article."); }
			
			return new AgendaEventArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.Intro,
				source.Text,
				source.ProviderName,
				source.PublicationDate,
				source.Views,
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				source.EventDate.Value,
				sponsoredByBellelin.Value,
				soldOut.Value,
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl,
				string.IsNullOrEmpty(buyTicketLink) || !Uri.TryCreate(buyTicketLink, UriKind.Absolute, out Uri buyTicketUri) ? null : buyTicketUri,
				string.IsNullOrEmpty(moreInfoLink) || !Uri.TryCreate(moreInfoLink, UriKind.Absolute, out Uri moreInfoUri) ? null : moreInfoUri,
				metaData.ContainsKey(_VenueKey) ? metaData[_VenueKey] : null,  //Extra Metadata props optionaly
				metaData.ContainsKey(_PlaceKey) ? metaData[_PlaceKey] : null,  //Extra Metadata props optionaly
				metaData.ContainsKey(_TicketStatusKey) ? metaData[_TicketStatusKey] : null,  //Extra Metadata props optionaly
				metaData.ContainsKey(_GenreNameKey) ? metaData[_GenreNameKey] : null  //Extra Metadata props optionaly
				);
		}

		protected virtual LinkArticle ConvertToLinkArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			if (!NeedsToBeConvertedToLinkArticle(source)) { return null; }

			// Unlike the festival conversion, a non-empty destination URL is passed straight to
			// the Uri constructor. A value that is not a valid absolute URI therefore throws
			// UriFormatException instead of falling back. An empty value gives null.
			return new LinkArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.PublicationDate,
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				string.IsNullOrEmpty(source.DestinationUrl) ? null : new Uri(source.DestinationUrl),
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl
				);
		}

		protected virtual SlideshowArticle ConvertToSlideshowArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			if (!NeedsToBeConvertedToSlideshowArticle(source)) { return null; }

			// Child nodes are converted through this instance's slide conversion, so a subclass
			// override applies to them as well. Select is deferred, so children are only converted
			// when the sequence is enumerated. A child that is not a Slide yields a null element,
			// and a null child throws ArgumentNullException at that point.
			return new SlideshowArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.Intro,
				source.ProviderName,
				source.PublicationDate,
				source.Views,
				source.ChildNodes.Select(i => ((Core.Conversion.IConverter<SdkModel.NodeDto, SlideArticle>)this).Convert(i)),
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl
				);
		}

		protected virtual SlideArticle ConvertToSlideArticle(SdkModel.NodeDto source)
		{
			if (source == null) { throw new ArgumentNullException(nameof(source)); }
			if (!NeedsToBeConvertedToSlideArticle(source)) { return null; }

			// The slide conversion is the same as the video conversion except for the result type.
			// It is reached both directly and through a slideshow's children.
			return new SlideArticle(
				source.Id,
				_LanguageToDataModelConverter.Convert(source.Language),
				source.Title,
				source.Intro,
				source.Text,
				source.ProviderName,
				source.PublicationDate,
				source.Views,
				_VideoToDataModelConverter.Convert(source.Videos),
				_CategoryConverter.Convert(source.Channels),
				_ImageToDataModelConverter.Convert(source.Images),
				_RestrictionConverter.Convert(source.Restrictions),
				source.WebUrl
				);
		}


		/// <summary>
		/// A caller chooses the target type by casting to the matching interface, since all eight
		/// Convert methods take the same parameter type. Each one only delegates, so behaviour is
		/// changed by overriding the protected ConvertTo methods.
		/// </summary>
		NewsArticle Core.Conversion.IConverter<SdkModel.NodeDto, NewsArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToNewsArticle(source);
		}
		VideoArticle Core.Conversion.IConverter<SdkModel.NodeDto, VideoArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToVideoArticle(source);
		}
		FootballVideoArticle Core.Conversion.IConverter<SdkModel.NodeDto, FootballVideoArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToFootballVideoArticle(source);
		}
		/// <summary>
		/// Because the festival conversion throws for missing or invalid edition metadata, callers
		/// that try this type should expect InvalidOperationException as well as a null result.
		/// </summary>
		FestivalVODArticle Core.Conversion.IConverter<SdkModel.NodeDto, FestivalVODArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToFestivalVODArticle(source);
		}
		AgendaEventArticle Core.Conversion.IConverter<SdkModel.NodeDto, AgendaEventArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToAgendaEventArticle(source);
		}
		LinkArticle Core.Conversion.IConverter<SdkModel.NodeDto, LinkArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToLinkArticle(source);
		}
		SlideshowArticle Core.Conversion.IConverter<SdkModel.NodeDto, SlideshowArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToSlideshowArticle(source);
		}
		/// <summary>
		/// The slideshow conversion calls this method for each child node.
		/// </summary>
		SlideArticle Core.Conversion.IConverter<SdkModel.NodeDto, SlideArticle>.Convert(SdkModel.NodeDto source)
		{
			return ConvertToSlideArticle(source);
		}
		#endregion
	}
}
