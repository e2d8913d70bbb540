/*
 * Immutable content node holding identity, type and language, texts, Open Graph fields, media and
 * link lists, restrictions and nested child nodes. The constructor rejects null for nearly every
 * reference argument, so consumers can read most properties without null checks.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
#pragma warning disable CS1591
    public class NodeDto
    {
        /// <summary>
        /// Lists may be empty but never null; each is stored by reference as given, so the node
        /// shares whatever collection the caller passed in.
        /// </summary>
        public NodeDto(uint id, NodeType type, Language language, string providerName,
            DateTime publicationDate, uint views, DateTime? eventDate, bool noAds,
            IReadOnlyList<ImageDto> images, IReadOnlyList<ChannelDto> channels,
            IReadOnlyList<LinkDto> links, IReadOnlyList<VideoDto> videos,
            IReadOnlyList<MetadataDto> metadata, IReadOnlyList<NodeDto> childNodes,
            IReadOnlyList<ImageDto> ogImages, string title, string intro, string text,
            string ogTitle, string ogDescription, string destinationUrl,
            IReadOnlyList<IRestriction> restrictions, Uri webUrl)
        {
            Id = id;
            Type = type ?? throw new ArgumentNullException(nameof(type));
            Language = language ?? throw new ArgumentNullException(nameof(language));
            ProviderName = providerName ?? throw new ArgumentNullException(nameof(providerName));
            PublicationDate = publicationDate;
            Views = views;
            // EventDate is the one nullable date: a node without an event keeps null rather than a
            // sentinel value.
            EventDate = eventDate;
            NoAds = noAds;
            Images = images ?? throw new ArgumentNullException(nameof(images));
            Channels = channels ?? throw new ArgumentNullException(nameof(channels));
            Links = links ?? throw new ArgumentNullException(nameof(links));
            Videos = videos ?? throw new ArgumentNullException(nameof(videos));
            Metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
            // Child nodes are NodeDto themselves, so a node can carry a tree of any depth.
            ChildNodes = childNodes ?? throw new ArgumentNullException(nameof(childNodes));
            OGImages = ogImages ?? throw new ArgumentNullException(nameof(ogImages));
            Title = title ?? throw new ArgumentNullException(nameof(title));
            Intro = intro ?? throw new ArgumentNullException(nameof(intro));
            Text = text ?? throw new ArgumentNullException(nameof(text));
            OGTitle = ogTitle ?? throw new ArgumentNullException(nameof(ogTitle));
            OGDescription = ogDescription ?? throw new ArgumentNullException(nameof(ogDescription));
            // DestinationUrl is the only reference argument left unchecked, so it may be null,
            // unlike WebUrl, which is a required Uri.
            DestinationUrl = destinationUrl;
            // Restrictions are held as IRestriction; AgeRatingDto is one implementation, exposing
            // its AgeRatingValue through the interface.
            Restrictions = restrictions ?? throw new ArgumentNullException(nameof(restrictions));
            WebUrl = webUrl ?? throw new ArgumentNullException(nameof(webUrl));
        }

        public uint Id { get; }

        public NodeType Type { get; }

        public Language Language { get; }

        public string Title { get; }

        public string Intro { get; }

        public string Text { get; }

        public string ProviderName { get; }

        public DateTime PublicationDate { get; }

        public uint Views { get; }

        public IReadOnlyList<ImageDto> Images { get; }

        public IReadOnlyList<ChannelDto> Channels { get; }

        public IReadOnlyList<LinkDto> Links { get; }

        public IReadOnlyList<VideoDto> Videos { get; }

        public IReadOnlyList<MetadataDto> Metadata { get; }

        public string OGTitle { get; }

        public string OGDescription { get; }

        public IReadOnlyList<ImageDto> OGImages { get; }

        public IReadOnlyList<NodeDto> ChildNodes { get; }

        public DateTime? EventDate { get; }

        public string DestinationUrl { get; }

        public bool NoAds { get; }

        public IReadOnlyList<IRestriction> Restrictions { get; }

        public Uri WebUrl { get; }
    }
}
