using System;
using System.Collections.Generic;
using System.Threading;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;
using SdkModel = Bellelin.TV.Sylatro.CMS.SDK.Model;
using IRestriction = Bellelin.TV.Client.Models.IRestriction;
using LinkTarget = Bellelin.TV.Client.Models.LinkTarget;

namespace Bellelin.TV.Client.FactoryPattern
{
    /// <summary>
    /// Holds one shared instance of each CMS converter, created on first use and reused by every
    /// caller (the parameterless constructors of the converters take their parts from here), so
    /// these converters must keep no per-call state. A converter that serves several conversions
    /// is shared by all the properties that expose it.
    /// </summary>
    internal static class SingletonFactory
    {
        private static readonly Lazy<ImageContentConverter> _LazyImageContentConverter = new Lazy<ImageContentConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<IEnumerable<SdkModel.ImageDto>, IEnumerable<ImageContent>> ImageDtosToImageContentsConverter
        {
            get
            {
                return _LazyImageContentConverter.Value;
            }
        }

        internal static IConverter<SdkModel.SchedulerItemImageDto, ImageContent> SchedulerItemImageDtoToImageConverter
        {
            get
            {
                return _LazyImageContentConverter.Value;
            }
        }

        private static readonly Lazy<LanguageConverter> _LazyLanguageConverter = new Lazy<LanguageConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<SdkModel.Language, Selberio.Core.Language> SDKLanguageToCoreLanguageConverter
        {
            get
            {
                return _LazyLanguageConverter.Value;
            }
        }

        private static readonly Lazy<CategoryConverter> _LazyCategoryConverter = new Lazy<CategoryConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<IEnumerable<SdkModel.ChannelDto>, IEnumerable<Category>> ChannelsToCategoriesConverter
        {
            get
            {
                return _LazyCategoryConverter.Value;
            }
        }

        private static readonly Lazy<VideoConverter> _LazyVideoConverter = new Lazy<VideoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<IEnumerable<SdkModel.VideoDto>, IEnumerable<VideoContent>> VideoDtosToVideoContentsConverter
        {
            get
            {
                return _LazyVideoConverter.Value;
            }
        }

        private static readonly Lazy<VideoTypeConverter> _LazyVideoTypeConverter = new Lazy<VideoTypeConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<SdkModel.VideoType, VideoSourceType> VideoTypeConverter
        {
            get
            {
                return _LazyVideoTypeConverter.Value;
            }
        }

        private static readonly Lazy<LinkConverter> _LazyLinkConverter = new Lazy<LinkConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<IEnumerable<SdkModel.LinkDto>, IEnumerable<Link>> LinkDtosToLinksConverter
        {
            get
            {
                return _LazyLinkConverter.Value;
            }
        }

        internal static IConverter<SdkModel.SchedulerLinkDto, Link> SchedulerLinkDtoToLinkConverter
        {
            get
            {
                return _LazyLinkConverter.Value;
            }
        }

        private static readonly Lazy<LinkTargetConverter> _LazyLinkTargetConverter = new Lazy<LinkTargetConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<SdkModel.LinkTarget, LinkTarget> LinkTargetConverter
        {
            get
            {
                return _LazyLinkTargetConverter.Value;
            }
        }

        private static readonly Lazy<PhotoReportDataConverter> _LazyPhotoReportDataConverter = new Lazy<PhotoReportDataConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<IEnumerable<SdkModel.MetadataDto>, PhotoReportData> PhotoReportDataConverter
        {
            get
            {
                return _LazyPhotoReportDataConverter.Value;
            }
        }

        private static readonly Lazy<RestrictionConverter> _LazyRestrictionConverter = new Lazy<RestrictionConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<IEnumerable<SdkModel.IRestriction>, IEnumerable<IRestriction>> RestrictionsConverter
        {
            get
            {
                return _LazyRestrictionConverter.Value;
            }
        }

        private static readonly Lazy<AgeRatingConverter> _LazyAgeRatingConverter = new Lazy<AgeRatingConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<SdkModel.AgeRatingDto, ParentalRating> AgeRatingConverter
        {
            get
            {
                return _LazyAgeRatingConverter.Value;
            }
        }

        private static readonly Lazy<CardTypeConverter> _LazyCardTypeConverter = new Lazy<CardTypeConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<SdkModel.ManualSchedulerItemCardType, ExternalContentArticleType> CardTypeToArticleTypeConverter
        {
            get
            {
                return _LazyCardTypeConverter.Value;
            }
        }

        private static readonly Lazy<NodeConverter> _LazyNodeConverter = new Lazy<NodeConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<SdkModel.NodeDto, NewsArticle> NodeDtoNewsArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        internal static IConverter<SdkModel.NodeDto, VideoArticle> NodeDtoVideoArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        internal static IConverter<SdkModel.NodeDto, FootballVideoArticle> NodeDtoFootballVideoArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        internal static IConverter<SdkModel.NodeDto, FestivalVODArticle> NodeDtoFestivalVODArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        internal static IConverter<SdkModel.NodeDto, AgendaEventArticle> NodeDtoAgendaEventArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        internal static IConverter<SdkModel.NodeDto, LinkArticle> NodeDtoLinkArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        internal static IConverter<SdkModel.NodeDto, SlideshowArticle> NodeDtoSlideshowArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        internal static IConverter<SdkModel.NodeDto, SlideArticle> NodeDtoSlideArticleConverter
        {
            get
            {
                return _LazyNodeConverter.Value;
            }
        }

        private static readonly Lazy<ManualSchedulerItemConverter> _LazyManualSchedulerItemConverter = new Lazy<ManualSchedulerItemConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<SdkModel.ManualSchedulerItemDto, ExternalContentArticle> ManualSchedulerItemConverter
        {
            get
            {
                return _LazyManualSchedulerItemConverter.Value;
            }
        }

    }
}
