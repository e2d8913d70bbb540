/*
 * Closed set of content types built once in the static constructor. Each carries a public name and
 * an internal value that the JSON type string is matched against, and Values lists every instance
 * in declaration order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    public class NodeType
    {
        public static readonly NodeType News;
        public static readonly NodeType Article;
        public static readonly NodeType Dossier;
        public static readonly NodeType Video;
        public static readonly NodeType Photoreport;
        public static readonly NodeType Contest;
        public static readonly NodeType Slideshow;
        public static readonly NodeType FestivalVOD;
        public static readonly NodeType FootballEPGVideo;

        public static readonly IEnumerable<NodeType> Values;

        static NodeType()
        {
            News = new NodeType(nameof(News), "news");
            Article = new NodeType(nameof(Article), "article");
            Dossier = new NodeType(nameof(Dossier), "dossier");
            Video = new NodeType(nameof(Video), "video");
            Photoreport = new NodeType(nameof(Photoreport), "photoreport");
            Contest = new NodeType(nameof(Contest), "contest");
            Slideshow = new NodeType(nameof(Slideshow), "slideshow");
            FestivalVOD = new NodeType(nameof(FestivalVOD), "festivalVOD");
            FootballEPGVideo = new NodeType(nameof(FootballEPGVideo), "footballEPGVideo");

            // Values is filled last because the array reads the fields above; placing it earlier
            // would store nulls.
            Values = new ReadOnlyCollection<NodeType>(new[] { News, Article, Dossier, Video, Photoreport, Contest, Slideshow, FestivalVOD, FootballEPGVideo });
        }

        /// <summary>
        /// The constructor is private, so instances come only from the static constructor and can
        /// be compared by reference.
        /// </summary>
        private NodeType(string name, string value)
        {
            Name = name ?? throw new System.ArgumentNullException(nameof(name));
            Value = value ?? throw new System.ArgumentNullException(nameof(value));
        }

        public string Name { get; }
        /// <summary>
        /// Internal, so outside code sees only Name; this holds the exact type string used in the
        /// service's JSON.
        /// </summary>
        internal string Value { get; }

        public override string ToString()
        {
            // Gives text like NodeType.Video.
            return $"{nameof(NodeType)}.{Name}";
        }
    }
}
