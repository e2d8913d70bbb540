/*
 * Lazily created, process-wide single instances of every converter and the JSON parser, each
 * exposed through its converter or parser interface. Every pair is a static Lazy field plus an
 * internal property returning its Value, so the first read of a property builds the object and
 * later reads return that same instance. ExecutionAndPublication lets only one thread run the
 * constructor, so concurrent first reads still see one object. Because one instance serves all
 * callers and threads, any state inside a converter is shared among them.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Sylatro.CMS.SDK.Model;
using Bellelin.TV.Sylatro.CMS.SDK.Services;
using Bellelin.TV.Sylatro.CMS.SDK.Services.Converters;
using Bellelin.TV.Sylatro.CMS.SDK.Services.Parsers;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Bellelin.TV.Sylatro.CMS.SDK
{
    internal static class SingletonFactory
    {
        /// <summary>
        /// Lazy without a factory creates the converter through its parameterless constructor on
        /// first Value access, so each converter type needs one; a converter whose constructor
        /// reads its own property here makes Lazy throw InvalidOperationException.
        /// </summary>
        private static readonly Lazy<AgeRatingConverter> _LazyAgeRatingConverter = new Lazy<AgeRatingConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON value to an IRestriction; the input is IJsonValue rather than JsonObject, so
        /// it accepts whatever JSON shape the restriction entry has.
        /// </summary>
        internal static IConverter<IJsonValue, IRestriction> AgeRatingConverter
        {
            get
            {
                return _LazyAgeRatingConverter.Value;
            }
        }

        private static readonly Lazy<AgeRatingValueConverter> _LazyAgeRatingValueConverter = new Lazy<AgeRatingValueConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a string to an AgeRatingValue; since that type's constructor is private, results
        /// can only be one of its four static instances or null.
        /// </summary>
        internal static IConverter<string, AgeRatingValue> AgeRatingValueConverter
        {
            get
            {
                return _LazyAgeRatingValueConverter.Value;
            }
        }

        private static readonly Lazy<ChannelDtoConverter> _LazyChannelDtoConverter = new Lazy<ChannelDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a single JSON object to a ChannelDto, the element-level counterpart of
        /// ChannelDtoListConverter.
        /// </summary>
        internal static IConverter<JsonObject, ChannelDto> ChannelDtoConverter
        {
            get
            {
                return _LazyChannelDtoConverter.Value;
            }
        }

        private static readonly Lazy<ChannelDtoListConverter> _LazyChannelDtoListConverter = new Lazy<ChannelDtoListConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON array to a read-only ChannelDto list.
        /// </summary>
        internal static IConverter<JsonArray, IReadOnlyList<ChannelDto>> ChannelDtoListConverter
        {
            get
            {
                return _LazyChannelDtoListConverter.Value;
            }
        }

        private static readonly Lazy<EnvironmentConverter> _LazyEnvironmentConverter = new Lazy<EnvironmentConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Model.Environment is spelled out because `using System` also brings System.Environment
        /// into scope, which would make the bare name ambiguous. Results can only be Production or
        /// null.
        /// </summary>
        internal static IConverter<string, Model.Environment> EnvironmentConverter
        {
            get
            {
                return _LazyEnvironmentConverter.Value;
            }
        }

        private static readonly Lazy<GetSchedulerConverter> _LazyGetSchedulerConverter = new Lazy<GetSchedulerConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a whole JSON object to a SchedulerDto, the top-level scheduler model.
        /// </summary>
        internal static IConverter<JsonObject, SchedulerDto> GetSchedulerConverter
        {
            get
            {
                return _LazyGetSchedulerConverter.Value;
            }
        }

        private static readonly Lazy<SchedulerRequestConverter> _LazySchedulerRequestConverter = new Lazy<SchedulerRequestConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Builds an HttpRequest from a GetSchedulerRequest paired with a Uri in a Tuple, since
        /// IConverter takes a single input.
        /// </summary>
        internal static IConverter<Tuple<GetSchedulerRequest, Uri>, HttpRequest> SchedulerRequestConverter
        {
            get
            {
                return _LazySchedulerRequestConverter.Value;
            }
        }

        private static readonly Lazy<NodeRequestConverter> _LazyNodeRequestConverter = new Lazy<NodeRequestConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Same shape as SchedulerRequestConverter, pairing a GetNodeRequest with a Uri to produce
        /// an HttpRequest.
        /// </summary>
        internal static IConverter<Tuple<GetNodeRequest, Uri>, HttpRequest> NodeRequestConverter
        {
            get
            {
                return _LazyNodeRequestConverter.Value;
            }
        }

        private static readonly Lazy<ImageDtoConverter> _LazyImageDtoConverter = new Lazy<ImageDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a single JSON object to an ImageDto; ImageDtoListConverter handles arrays.
        /// </summary>
        internal static IConverter<JsonObject, ImageDto> ImageDtoConverter
        {
            get
            {
                return _LazyImageDtoConverter.Value;
            }
        }

        private static readonly Lazy<ImageDtoListConverter> _LazyImageDtoListConverter = new Lazy<ImageDtoListConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON array to a read-only ImageDto list, matching the list type of NodeDto's
        /// Images and OGImages.
        /// </summary>
        internal static IConverter<JsonArray, IReadOnlyList<ImageDto>> ImageDtoListConverter
        {
            get
            {
                return _LazyImageDtoListConverter.Value;
            }
        }

        private static readonly Lazy<LanguageConverter> _LazyLanguageConverter = new Lazy<LanguageConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a string to a Language; given Language's private constructor, results can only be
        /// French, Dutch or null.
        /// </summary>
        internal static IConverter<string, Language> LanguageConverter
        {
            get
            {
                return _LazyLanguageConverter.Value;
            }
        }

        private static readonly Lazy<LinkDtoConverter> _LazyLinkDtoConverter = new Lazy<LinkDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to a LinkDto, the element type of LinkDtoListConverter's result.
        /// </summary>
        internal static IConverter<JsonObject, LinkDto> LinkDtoConverter
        {
            get
            {
                return _LazyLinkDtoConverter.Value;
            }
        }

        private static readonly Lazy<LinkDtoListConverter> _LazyLinkDtoListConverter = new Lazy<LinkDtoListConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON array to the read-only list type of NodeDto.Links.
        /// </summary>
        internal static IConverter<JsonArray, IReadOnlyList<LinkDto>> LinkDtoListConverter
        {
            get
            {
                return _LazyLinkDtoListConverter.Value;
            }
        }

        private static readonly Lazy<LinkTargetConverter> _LazyLinkTargetConverter = new Lazy<LinkTargetConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a string to a LinkTarget, the value SchedulerLinkDto requires.
        /// </summary>
        internal static IConverter<string, LinkTarget> LinkTargetConverter
        {
            get
            {
                return _LazyLinkTargetConverter.Value;
            }
        }

        private static readonly Lazy<ManualSchedulerItemCardTypeConverter> _LazyManualSchedulerItemCardTypeConverter = new Lazy<ManualSchedulerItemCardTypeConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a string to a ManualSchedulerItemCardType, the value ManualSchedulerItemDto
        /// requires.
        /// </summary>
        internal static IConverter<string, ManualSchedulerItemCardType> ManualSchedulerItemCardTypeConverter
        {
            get
            {
                return _LazyManualSchedulerItemCardTypeConverter.Value;
            }
        }

        private static readonly Lazy<ManualSchedulerItemDtoConverter> _LazyManualSchedulerItemDtoConverter = new Lazy<ManualSchedulerItemDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to a ManualSchedulerItemDto.
        /// </summary>
        internal static IConverter<JsonObject, ManualSchedulerItemDto> ManualSchedulerItemDtoConverter
        {
            get
            {
                return _LazyManualSchedulerItemDtoConverter.Value;
            }
        }

        private static readonly Lazy<MetadataDtoConverter> _LazyMetadataDtoConverter = new Lazy<MetadataDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to one MetadataDto key/value pair.
        /// </summary>
        internal static IConverter<JsonObject, MetadataDto> MetadataDtoConverter
        {
            get
            {
                return _LazyMetadataDtoConverter.Value;
            }
        }

        private static readonly Lazy<MetadataDtoListConverter> _LazyMetadataDtoListConverter = new Lazy<MetadataDtoListConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON array to the read-only list type of NodeDto.Metadata.
        /// </summary>
        internal static IConverter<JsonArray, IReadOnlyList<MetadataDto>> MetadataDtoListConverter
        {
            get
            {
                return _LazyMetadataDtoListConverter.Value;
            }
        }

        private static readonly Lazy<NodeDtoConverter> _LazyNodeDtoConverter = new Lazy<NodeDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to a NodeDto, the type also used for child nodes and for
        /// NodeSchedulerItemDto.Node.
        /// </summary>
        internal static IConverter<JsonObject, NodeDto> NodeDtoConverter
        {
            get
            {
                return _LazyNodeDtoConverter.Value;
            }
        }

        private static readonly Lazy<NodeSchedulerItemDtoConverter> _LazyNodeSchedulerItemDtoConverter = new Lazy<NodeSchedulerItemDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to a NodeSchedulerItemDto.
        /// </summary>
        internal static IConverter<JsonObject, NodeSchedulerItemDto> NodeSchedulerItemDtoConverter
        {
            get
            {
                return _LazyNodeSchedulerItemDtoConverter.Value;
            }
        }

        private static readonly Lazy<NodeTypeConverter> _LazyNodeTypeConverter = new Lazy<NodeTypeConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a string to a NodeType, the value NodeDto requires for Type.
        /// </summary>
        internal static IConverter<string, NodeType> NodeTypeConverter
        {
            get
            {
                return _LazyNodeTypeConverter.Value;
            }
        }

        private static readonly Lazy<RestrictionListConverter> _LazyRestrictionListConverter = new Lazy<RestrictionListConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON array to the read-only IRestriction list type of NodeDto.Restrictions.
        /// </summary>
        internal static IConverter<JsonArray, IReadOnlyList<IRestriction>> RestrictionListConverter
        {
            get
            {
                return _LazyRestrictionListConverter.Value;
            }
        }

        private static readonly Lazy<SchedulerItemDtoConverter> _LazySchedulerItemDtoConverter = new Lazy<SchedulerItemDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Despite the singular name, maps a JSON array to the whole read-only ISchedulerItem list,
        /// the type SchedulerDto.Items holds.
        /// </summary>
        internal static IConverter<JsonArray, IReadOnlyList<ISchedulerItem>> SchedulerItemDtoConverter
        {
            get
            {
                return _LazySchedulerItemDtoConverter.Value;
            }
        }

        private static readonly Lazy<SchedulerItemImageDtoConverter> _LazySchedulerItemImageDtoConverter = new Lazy<SchedulerItemImageDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to a SchedulerItemImageDto.
        /// </summary>
        internal static IConverter<JsonObject, SchedulerItemImageDto> SchedulerItemImageDtoConverter
        {
            get
            {
                return _LazySchedulerItemImageDtoConverter.Value;
            }
        }

        private static readonly Lazy<SchedulerLinkDtoConverter> _LazySchedulerLinkDtoConverter = new Lazy<SchedulerLinkDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to a SchedulerLinkDto.
        /// </summary>
        internal static IConverter<JsonObject, SchedulerLinkDto> SchedulerLinkDtoConverter
        {
            get
            {
                return _LazySchedulerLinkDtoConverter.Value;
            }
        }

        private static readonly Lazy<VideoDtoConverter> _LazyVideoDtoConverter = new Lazy<VideoDtoConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON object to a VideoDto.
        /// </summary>
        internal static IConverter<JsonObject, VideoDto> VideoDtoConverter
        {
            get
            {
                return _LazyVideoDtoConverter.Value;
            }
        }

        private static readonly Lazy<VideoDtoListConverter> _LazyVideoDtoListConverter = new Lazy<VideoDtoListConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a JSON array to the read-only list type of NodeDto.Videos.
        /// </summary>
        internal static IConverter<JsonArray, IReadOnlyList<VideoDto>> VideoDtoListConverter
        {
            get
            {
                return _LazyVideoDtoListConverter.Value;
            }
        }

        private static readonly Lazy<VideoTypeConverter> _LazyVideoTypeConverter = new Lazy<VideoTypeConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a string to a VideoType, the value VideoDto requires.
        /// </summary>
        internal static IConverter<string, VideoType> VideoTypeConverter
        {
            get
            {
                return _LazyVideoTypeConverter.Value;
            }
        }

        /// <summary>
        /// The parser is held like the converters: one lazily built instance shared by all callers.
        /// </summary>
        private static readonly Lazy<JsonParser> _LazyJsonParser = new Lazy<JsonParser>(LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Turns a string into a JsonObject, the input type of GetSchedulerConverter and
        /// NodeDtoConverter.
        /// </summary>
        internal static IParser<string, JsonObject> JsonParser
        {
            get
            {
                return _LazyJsonParser.Value;
            }
        }
    }
}
