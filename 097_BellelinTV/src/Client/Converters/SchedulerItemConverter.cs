/*
 * Turns CMS scheduler items into swim-lane items, each wrapping a typed article and its position
 * in the lane. The list overload walks the items in order, pairs each with a running index and
 * passes the pair to the single-item overload. That overload picks an article converter by the
 * item's runtime type and, for node items, by the first NodeConverter predicate the node
 * satisfies. Items that cannot be converted come back as null and are dropped, so indexes stay
 * contiguous over the kept items. All nine article converters are injected and checked for null at
 * construction.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Converts the scheduler item into a specific article, if possible
    /// </summary>
    internal class SchedulerItemConverter : 
        IConverter<Tuple<Sylatro.CMS.SDK.Model.ISchedulerItem, uint>, Models.ISwimLaneItem>,
        IConverter<IList<Sylatro.CMS.SDK.Model.ISchedulerItem>, IList<Models.ISwimLaneItem>>
    {
        /// <summary>
        /// There is one converter per article kind a node can become; the tuple overload of Convert
        /// chooses among them through the NodeConverter predicates.
        /// </summary>
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.NewsArticle> NodeDtoNewsArticleConverter { get; }
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.VideoArticle> NodeDtoVideoArticleConverter { get; }
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.FootballVideoArticle> NodeDtoFootballVideoArticleConverter { get; }
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.FestivalVODArticle> NodeDtoFestivalVODArticleConverter { get; }
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.AgendaEventArticle> NodeDtoAgendaEventArticleConverter { get; }
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.LinkArticle> NodeDtoLinkArticleConverter { get; }
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.SlideshowArticle> NodeDtoSlideshowArticleConverter { get; }
        private IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.SlideArticle> NodeDtoSlideArticleConverter { get; }
        /// <summary>
        /// Handles ManualSchedulerItemDto items and produces ExternalContentArticle models.
        /// </summary>
        private IConverter<Sylatro.CMS.SDK.Model.ManualSchedulerItemDto, Models.ExternalContentArticle> ManualSchedulerItemDtoSingleImageArticleConverter { get; }


        /// <summary>
        /// Supplies the shared converter instances from FactoryPattern.SingletonFactory, in the
        /// same order as the parameters of the injecting constructor.
        /// </summary>
        public SchedulerItemConverter() : 
            this(
                FactoryPattern.SingletonFactory.NodeDtoNewsArticleConverter,
                FactoryPattern.SingletonFactory.NodeDtoVideoArticleConverter,
                FactoryPattern.SingletonFactory.NodeDtoFootballVideoArticleConverter,
                FactoryPattern.SingletonFactory.NodeDtoFestivalVODArticleConverter,
                FactoryPattern.SingletonFactory.NodeDtoAgendaEventArticleConverter,
                FactoryPattern.SingletonFactory.NodeDtoLinkArticleConverter,
                FactoryPattern.SingletonFactory.NodeDtoSlideshowArticleConverter,
                FactoryPattern.SingletonFactory.NodeDtoSlideArticleConverter,
                FactoryPattern.SingletonFactory.ManualSchedulerItemConverter)
        {
        }


        /// <summary>
        /// Every converter is mandatory: a null one throws ArgumentNullException here, before any
        /// conversion can reach it.
        /// </summary>
        public SchedulerItemConverter(
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.NewsArticle> nodeDtoNewsArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.VideoArticle> nodeDtoVideoArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.FootballVideoArticle> nodeDtoFootballVideoArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.FestivalVODArticle> nodeDtoFestivalVODArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.AgendaEventArticle> nodeDtoAgendaEventArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.LinkArticle> nodeDtoLinkArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.SlideshowArticle> nodeDtoSlideshowArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.NodeDto, Models.SlideArticle> nodeDtoSlideArticleConverter,
            IConverter<Sylatro.CMS.SDK.Model.ManualSchedulerItemDto, Models.ExternalContentArticle> manualSchedulerItemDtoSingleImageArticleConverter)
        {
            NodeDtoNewsArticleConverter = nodeDtoNewsArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoNewsArticleConverter));
            NodeDtoVideoArticleConverter = nodeDtoVideoArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoVideoArticleConverter));
            NodeDtoFootballVideoArticleConverter = nodeDtoFootballVideoArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoFootballVideoArticleConverter));
            NodeDtoFestivalVODArticleConverter = nodeDtoFestivalVODArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoFestivalVODArticleConverter));
            NodeDtoAgendaEventArticleConverter = nodeDtoAgendaEventArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoAgendaEventArticleConverter));
            NodeDtoLinkArticleConverter = nodeDtoLinkArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoLinkArticleConverter));
            NodeDtoSlideshowArticleConverter = nodeDtoSlideshowArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoSlideshowArticleConverter));
            NodeDtoSlideArticleConverter = nodeDtoSlideArticleConverter ?? throw new ArgumentNullException(nameof(nodeDtoSlideArticleConverter));
            ManualSchedulerItemDtoSingleImageArticleConverter = manualSchedulerItemDtoSingleImageArticleConverter ?? throw new ArgumentNullException(nameof(manualSchedulerItemDtoSingleImageArticleConverter));
        }

        protected virtual IList<Models.ISwimLaneItem> Convert(IList<Sylatro.CMS.SDK.Model.ISchedulerItem> source)
        {
            List<Models.ISwimLaneItem> convertedResult = new List<Models.ISwimLaneItem>();
            // A null or empty input gives a new empty list, never null, so callers can enumerate
            // the result directly.
            if (source == null || source.Count == 0)
            {
                return convertedResult;
            }

            List<Models.ISwimLaneItem> result = new List<Models.ISwimLaneItem>();
            // Counts only the kept items, not positions in the source list.
            uint converterItemIndex = 0;
            foreach (var item in source)
            {
                // Each item is paired with the index it will get if it converts successfully.
                var convertedItem = Convert(new Tuple<Sylatro.CMS.SDK.Model.ISchedulerItem, uint>(item, converterItemIndex));
                if (convertedItem != null)
                {
                    result.Add(convertedItem);
                    // The index advances only after a successful conversion. For example, source
                    // [A, X, B], where X is an unsupported type, gives A at 0 and B at 1, not 2.
                    converterItemIndex++;
                }
            }
            return result;
        }

        protected virtual Models.ISwimLaneItem Convert(Tuple<Sylatro.CMS.SDK.Model.ISchedulerItem, uint> source)
        {
            // A null tuple or null item is treated as unconvertible and returns null, which the
            // list overload skips. RestrictionConverter and VideoConverter throw in this case
            // instead.
            if (source == null || source.Item1 == null)
            {
                return null;
            }

            var item = source.Item1;
            uint index = source.Item2;

            // Manual scheduler items are tested first, and the resulting article carries the
            // caller's index unchanged.
            var sliderItemDto = item as Sylatro.CMS.SDK.Model.ManualSchedulerItemDto;
            if (sliderItemDto != null)
            {
                return new Models.SwimLaneItem<Models.ExternalContentArticle>(ManualSchedulerItemDtoSingleImageArticleConverter.Convert(sliderItemDto), index);
            }

            // Node items are dispatched on their Node rather than on the scheduler item itself.
            var nodeItemDto = item as Sylatro.CMS.SDK.Model.NodeSchedulerItemDto;
            if (nodeItemDto != null)
            {
                var nodeDto = nodeItemDto.Node;
                // The predicates are tested in this fixed order and the first match wins. A node
                // meeting more than one condition becomes the earliest kind listed, so reordering
                // the branches changes which article type is produced.
                if (NodeConverter.NeedsToBeConvertedToNewsArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.NewsArticle>(NodeDtoNewsArticleConverter.Convert(nodeDto), index);
                }
                else if (NodeConverter.NeedsToBeConvertedToVideoArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.VideoArticle>(NodeDtoVideoArticleConverter.Convert(nodeDto), index);
                }
                else if (NodeConverter.NeedsToBeConvertedToFootballVideoArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.FootballVideoArticle>(NodeDtoFootballVideoArticleConverter.Convert(nodeDto), index);
                }
                else if (NodeConverter.NeedsToBeConvertedToFestivalVODArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.FestivalVODArticle>(NodeDtoFestivalVODArticleConverter.Convert(nodeDto), index);
                }
                else if (NodeConverter.NeedsToBeConvertedToAgendaEventArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.AgendaEventArticle>(NodeDtoAgendaEventArticleConverter.Convert(nodeDto), index);
                }
                else if (NodeConverter.NeedsToBeConvertedToLinkArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.LinkArticle>(NodeDtoLinkArticleConverter.Convert(nodeDto), index);
                }
                else if (NodeConverter.NeedsToBeConvertedToSlideshowArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.SlideshowArticle>(NodeDtoSlideshowArticleConverter.Convert(nodeDto), index);
                }
                else if (NodeConverter.NeedsToBeConvertedToSlideArticle(nodeDto))
                {
                    return new Models.SwimLaneItem<Models.SlideArticle>(NodeDtoSlideArticleConverter.Convert(nodeDto), index);
                }
            }

            // Reached by any other scheduler item type and by node items that match no predicate;
            // the list overload drops these.
            return null;
        }

        /// <summary>
        /// The explicit interface members forward to the protected virtual overloads, so subclasses
        /// change behaviour by overriding those.
        /// </summary>
        IList<Models.ISwimLaneItem> IConverter<IList<Sylatro.CMS.SDK.Model.ISchedulerItem>, IList<Models.ISwimLaneItem>>.Convert(IList<Sylatro.CMS.SDK.Model.ISchedulerItem> source)
        {
            return Convert(source);
        }

        Models.ISwimLaneItem IConverter<Tuple<Sylatro.CMS.SDK.Model.ISchedulerItem, uint>, Models.ISwimLaneItem>.Convert(Tuple<Sylatro.CMS.SDK.Model.ISchedulerItem, uint> source)
        {
            return Convert(source);
        }
    }
}
