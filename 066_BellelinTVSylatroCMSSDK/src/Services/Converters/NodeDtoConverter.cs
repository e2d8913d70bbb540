/*
 * Turns a JSON object describing a content node into a NodeDto. It reads every recognised property
 * in one loop and hands nested values to injected converters: type and language strings, and
 * arrays of images, channels, links, videos, metadata, restrictions and child nodes. Child nodes
 * go back into this same converter through a NodeDtoListConverter built around it, so a node tree
 * of any depth is converted recursively. After the loop, id, publicationDate, views and noAds must
 * be present. Every other field may reach the DTO as null.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class NodeDtoConverter : BaseConverter<JsonObject, NodeDto>
    {
        /// <summary>
        /// All converters are fixed at construction. Eight of them are supplied from outside, and
        /// the child-node list converter is built in the constructor.
        /// </summary>
        private readonly IConverter<string, NodeType> _NodeTypeConverter;
        private readonly IConverter<string, Language> _LanguageConverter;
        private readonly IConverter<JsonArray, IReadOnlyList<ImageDto>> _ImageListConverter;
        private readonly IConverter<JsonArray, IReadOnlyList<ChannelDto>> _ChannelListConverter;
        private readonly IConverter<JsonArray, IReadOnlyList<LinkDto>> _LinkListConverter;
        private readonly IConverter<JsonArray, IReadOnlyList<VideoDto>> _VideoListConverter;
        private readonly IConverter<JsonArray, IReadOnlyList<MetadataDto>> _MetadataListConverter;
        /// <summary>
        /// This field is created from this instance rather than injected, so nested nodes use
        /// exactly the converters this instance was given.
        /// </summary>
        private readonly IConverter<JsonArray, IReadOnlyList<NodeDto>> _NodeListConverter;
        private readonly IConverter<JsonArray, IReadOnlyList<IRestriction>> _RestrictionListConverter;

        #region ctor

        /// <summary>
        /// Supplies eight factory converters. The ninth, for child nodes, is never taken from the
        /// factory.
        /// </summary>
        public NodeDtoConverter() : this(SingletonFactory.NodeTypeConverter, SingletonFactory.LanguageConverter, SingletonFactory.ImageDtoListConverter, SingletonFactory.ChannelDtoListConverter, SingletonFactory.LinkDtoListConverter, SingletonFactory.VideoDtoListConverter, SingletonFactory.MetadataDtoListConverter, SingletonFactory.RestrictionListConverter)
        { }

        public NodeDtoConverter(IConverter<string, NodeType> nodeTypeConverter,
                                IConverter<string, Language> languageConverter,
                                IConverter<JsonArray, IReadOnlyList<ImageDto>> imageListConverter,
                                IConverter<JsonArray, IReadOnlyList<ChannelDto>> channelListConverter,
                                IConverter<JsonArray, IReadOnlyList<LinkDto>> linkListConverter,
                                IConverter<JsonArray, IReadOnlyList<VideoDto>> videoListConverter,
                                IConverter<JsonArray, IReadOnlyList<MetadataDto>> metadataListConverter,
                                IConverter<JsonArray, IReadOnlyList<IRestriction>> restrictionConverter)
        {
            _NodeTypeConverter = nodeTypeConverter ?? throw new ArgumentNullException(nameof(nodeTypeConverter));
            _LanguageConverter = languageConverter ?? throw new ArgumentNullException(nameof(languageConverter));
            _ImageListConverter = imageListConverter ?? throw new ArgumentNullException(nameof(imageListConverter));
            _ChannelListConverter = channelListConverter ?? throw new ArgumentNullException(nameof(channelListConverter));
            _LinkListConverter = linkListConverter ?? throw new ArgumentNullException(nameof(linkListConverter));
            _VideoListConverter = videoListConverter ?? throw new ArgumentNullException(nameof(videoListConverter));
            _MetadataListConverter = metadataListConverter ?? throw new ArgumentNullException(nameof(metadataListConverter));
            // Passing this before the constructor finishes is workable because
            // NodeDtoListConverter only stores the reference. Conversion through it starts only in
            // Convert.
            _NodeListConverter = new NodeDtoListConverter(this);
            _RestrictionListConverter = restrictionConverter ?? throw new ArgumentNullException(nameof(restrictionConverter));
        }

        #endregion ctor

        #region implemented abstract members of BaseConverter

        protected override NodeDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // The nullable value types record whether a field was seen, so a views count of 0 or
            // noAds of false still counts as present.
            uint? id = null;
            NodeType nodeType = null;
            Language language = null;
            string providerName = null;
            DateTime? publicationDate = null;
            DateTime? eventDate = null;
            uint? views = null;
            bool? noAds = null;
            IReadOnlyList<ImageDto> images = null;
            IReadOnlyList<ChannelDto> channels = null;
            IReadOnlyList<LinkDto> links = null;
            IReadOnlyList<VideoDto> videos = null;
            IReadOnlyList<MetadataDto> metadataList = null;
            IReadOnlyList<NodeDto> childNodes = null;
            IReadOnlyList<ImageDto> ogImages = null;
            string title = null;
            string intro = null;
            string text = null;
            string ogTitle = null;
            string ogDescription = null;
	    string destinationUrl = null;
            IReadOnlyList<IRestriction> restrictions = null;
	    Uri webUrl = null;
            // A nested converter that throws, for example on an unsupported language such as "de"
            // or on a bad child node, aborts the conversion of this whole node.
            foreach (var item in json.Properties)
            {
                var key = item.Key;

                switch (key)
                {
                    case "id":
                        id = System.Convert.ToUInt32(item.Value.GetNumber());
                        break;

                    case "type":
                        // The type goes through the node type converter as soon as it is read.
                        // When the key is absent, nodeType stays null and is not checked.
                        nodeType = _NodeTypeConverter.Convert(item.Value.GetString());
                        break;

                    case "language":
                        language = _LanguageConverter.Convert(item.Value.GetString());
                        break;

                    case "title":
                        title = item.Value.GetString();
                        break;

                    case "intro":
                        intro = item.Value.GetString();
                        break;

                    case "text":
                        text = item.Value.GetString();
                        break;

                    case "providerName":
                        providerName = item.Value.GetString();
                        break;

                    case "publicationDate":
                        // DateTime.Parse uses the current culture and throws FormatException on
                        // unparseable text, including an empty string. Unlike eventDate, an empty
                        // string is not treated as absent here.
                        publicationDate = DateTime.Parse(item.Value.GetString());
                        break;

                    case "views":
                        // Convert.ToUInt32 throws OverflowException for a negative or too-large
                        // count.
                        views = System.Convert.ToUInt32(item.Value.GetNumber());
                        break;

                    case "images":
                        images = _ImageListConverter.Convert(item.Value.GetArray());
                        break;

                    case "ogImages":
                        // Open Graph images use the same list converter as images, so both arrays
                        // follow the same per-image rules, including required width, height and
                        // showImageOnDetail.
                        ogImages = _ImageListConverter.Convert(item.Value.GetArray());
                        break;

                    case "channels":
                        channels = _ChannelListConverter.Convert(item.Value.GetArray());
                        break;

                    case "links":
                        links = _LinkListConverter.Convert(item.Value.GetArray());
                        break;

                    case "videos":
                        videos = _VideoListConverter.Convert(item.Value.GetArray());
                        break;

                    case "metadata":
                        metadataList = _MetadataListConverter.Convert(item.Value.GetArray());
                        break;

                    case "ogTitle":
                        ogTitle = item.Value.GetString();
                        break;

                    case "ogDescription":
                        ogDescription = item.Value.GetString();
                        break;

                    case "childNodes":
                        // This is the recursive step: each child object is converted by this same
                        // method, and a node nested three levels deep adds three levels of calls.
                        childNodes = _NodeListConverter.Convert(item.Value.GetArray());
                        break;

                    case "eventDate":
                        var eventDateString = item.Value.GetString();
                        // An empty or null string leaves eventDate null, while non-empty text must
                        // parse or FormatException is thrown. For example, "" gives null but
                        // "soon" throws.
                        eventDate = (!string.IsNullOrEmpty(eventDateString)) ? DateTime.Parse(eventDateString) : (DateTime?)null;
                        break;

		    case "destinationUrl":
                        // destinationUrl is kept as raw text and not parsed, so unlike webUrl a
                        // relative value is accepted.
                        destinationUrl = item.Value.GetString();
                        break;

                    case "noAds":
                        noAds = item.Value.GetBoolean();
                        break;

                    case "restrictions":
                        restrictions = _RestrictionListConverter.Convert(item.Value.GetArray());
                        break;

                    case "webUrl":
                        // An absolute URI is required; a relative string throws
                        // UriFormatException.
                        webUrl = new Uri(item.Value.GetString());
                        break;
                }
            }

            // The required fields are checked in this order, so an object missing both id and
            // views reports only id.
            if (id == null)
            {
                throw new ArgumentException("The field 'id' is missing or invalid.", nameof(json));
            }

            if (publicationDate == null)
            {
                throw new ArgumentException("The field 'publicationDate' is missing or invalid.", nameof(json));
            }

            if (views == null)
            {
                throw new ArgumentException("The field 'views' cannot be empty.", nameof(views));
            }

            if (noAds == null)
            {
                throw new ArgumentException("The field 'noAds' is missing or invalid.", nameof(json));
            }

            // Optional values, including nodeType and language, are passed through as null when
            // their keys were absent.
            return new NodeDto(id.Value, nodeType, language, providerName, publicationDate.Value, views.Value, eventDate, noAds.Value, images, channels, links, videos, metadataList,  childNodes, ogImages, title, intro, text, ogTitle, ogDescription, destinationUrl, restrictions, webUrl);
        }

        #endregion implemented abstract members of BaseConverter
    }
}
