/*
 * Maps a node-type string from the CMS JSON to the NodeType of the same name by exact,
 * case-sensitive match. Null throws ArgumentNullException. Any other string, including an empty
 * one or a different casing such as "news", throws NotSupportedException. A node type not listed
 * here therefore fails conversion until a case for it is added.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class NodeTypeConverter : BaseConverter<string, NodeType>
    {
        protected override NodeType Convert(string nodeType)
        {
            if (nodeType == null)
            {
                throw new ArgumentNullException(nameof(nodeType));
            }

            switch (nodeType)
            {
                case "News":
                    return NodeType.News;
                case "Article":
                    return NodeType.Article;
                case "Video":
                    return NodeType.Video;
                case "Slideshow":
                    return NodeType.Slideshow;
                case "Slide":
                    return NodeType.Slide;
                case "FootballEpgVideo":
                    return NodeType.FootballEpgVideo;
                case "FestivalVOD":
                    return NodeType.FestivalVOD;
                case "AgendaEvent":
                    return NodeType.AgendaEvent;
                case "Link":
                    return NodeType.Link;
            }
            throw new NotSupportedException($"Invalid NodeType value, {nodeType} is not supported.");
        }
    }
}
