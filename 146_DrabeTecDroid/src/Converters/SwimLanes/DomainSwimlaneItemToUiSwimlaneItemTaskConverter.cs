/*
 * Converts a data-enriched swimlane item into a host swimlane view model by picking a branch from
 * the runtime type of the wrapped item. Each branch hands the item to its injected converter.
 * Program or VOD metadata visibility from the swimlane config is then attached to the converted
 * model, along with an interactive event when one applies. The result is wrapped with an id, the
 * original item, a content type and a display size. Null input, an empty group or an unmatched
 * type gives null.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Models.SwimLanes;
using DrabeTec.Host.Common.Extensions;
using DrabeTec.Host.Common.Models.SwimLanes;
using IAiring = Bellelin.TV.DomainModel.IAiring;
using IChannel = Bellelin.TV.DomainModel.IChannel;
using IRecording = Bellelin.TV.DomainModel.IRecording; 
using System.Linq.Expressions;
using System.Linq;

namespace DrabeTec.Droid.Converters.SwimLanes
{
    public class DomainSwimlaneItemToUiSwimlaneItemTaskConverter:BaseConverter<IDataEnrichedSwimlaneItem,IHostSwimlaneItem>
    {
        /// <summary>
        /// The converters are injected once and shared by every Convert call. The two visibility
        /// converters change the swimlane's config values, not the item.
        /// </summary>
        private readonly IConverter<IAiring, ExtendedAiring> _AiringConverter;
        private readonly IConverter<IChannel, ExtendedChannel> _ChannelConverter;
        private readonly IConverter<IRecording, ExtendedRecording> _RecordingConverter;
        private readonly IConverter<Bellelin.API.VODCatalog.IVODVariantGroup, ExtendedVod> _VodItemConverter;
        private readonly IConverter<NodeItem, ExtendedNodeItem> _NodeItemConverter;
        private readonly IConverter<Bellelin.TV.DomainModel.ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> _ProgramMetadataVisibilityConverter;
        private readonly IConverter<Bellelin.TV.DomainModel.VODMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> _VodMetadataVisibilityConverter;

        public DomainSwimlaneItemToUiSwimlaneItemTaskConverter(

           IConverter<IAiring, ExtendedAiring> airingConverter,
            IConverter<IChannel, ExtendedChannel> channelConverter,
            IConverter<IRecording, ExtendedRecording> recordingConverter,
            IConverter<Bellelin.API.VODCatalog.IVODVariantGroup, ExtendedVod> vodItemConverter,
            IConverter<NodeItem, ExtendedNodeItem> nodeItemConverter,
            IConverter<Bellelin.TV.DomainModel.ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> programMetadataVisibilityConverter,
            IConverter<Bellelin.TV.DomainModel.VODMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> vodMetadataVisibilityConverter
            )
        {
            // Each dependency is required, and any null argument throws ArgumentNullException.
            _AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
            _ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
            _RecordingConverter = recordingConverter ?? throw new ArgumentNullException(nameof(recordingConverter));
            _VodItemConverter = vodItemConverter ?? throw new ArgumentNullException(nameof(vodItemConverter));
            _NodeItemConverter = nodeItemConverter ?? throw new ArgumentNullException(nameof(nodeItemConverter));
            _ProgramMetadataVisibilityConverter =
                programMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(programMetadataVisibilityConverter));
            _VodMetadataVisibilityConverter = vodMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(vodMetadataVisibilityConverter));
        }

        /// <summary>
        /// Converts a swimlane item.
        /// </summary>
        /// <param name="source">Data enriched item with metadata from swimlane config.</param>
        /// <returns>The converted swimlane item.</returns>
        protected override IHostSwimlaneItem Convert(IDataEnrichedSwimlaneItem source)
        {
            // The outer item and the item it wraps must both be present; otherwise there is
            // nothing to convert.
            if (source == null || source.ContainedItem == null)
            {
                return null;
            }

            // The value stays null when no case matches or when a group holds no recording.
            IHostSwimlaneItem result = null;
            // Cases are tried from top to bottom, so an object that fits several patterns takes
            // the first one. An IAiring is handled as an airing even if it also implements a later
            // interface.
            switch (source.ContainedItem)
            {
                case IAiring domainAiring:
                    // The visibility goes onto the airing's nested program, because that is where
                    // the UI reads which program metadata to show.
                    ExtendedAiring airing = _AiringConverter.Convert(domainAiring);
                    if (airing.Program != null)
                    {
                        airing.Program.ProgramMetaVisibility = _ProgramMetadataVisibilityConverter.Convert(source.ProgramMetadataVisibility);
                    }

                    // The interactive event from the swimlane config is copied onto the converted
                    // airing.
                    SetInteractiveEvent(airing, source.InteractiveEvent);
                    // The airing's own id is used, the raw contained item is kept, and airings are
                    // shown as large landscape tiles.
                    result = new SwimlaneItemViewModel(
                        domainAiring.Id,
                        source.ContainedItem,
                        SwimlaneContentType.SwimlaneTypeAiring,
                        new SwimlaneObject(airing),
                        SwimlaneDisplayType.LandscapeSizeBig);
                    break;
                case GroupedSwimLaneItem groupedSwimLaneItem:
                    {
                        // Items that are not recordings are filtered out, and the recording with
                        // the earliest End comes first, because End minus now sorts ascending. If
                        // one ended 2 hours ago and another ends in 1 hour, the keys are -2h and
                        // +1h, so the one that already ended is picked. A null Items list makes
                        // the whole chain null.
                        IRecording? recording = groupedSwimLaneItem?.Items
                                                ?.Select(item => item as IRecording)
                                                ?.Where(item => item != null)
                                                ?.OrderBy(rec => rec.End.Subtract(DateTime.Now))
                       .FirstOrDefault();

                        // A group with no recordings leaves the result null.
                        if (recording is not null)
                        {
                            ExtendedRecording uiRecording = _RecordingConverter.Convert(recording);
                            if (uiRecording?.Airing?.Program != null)
                            {
                                uiRecording.Airing.Program.ProgramMetaVisibility = _ProgramMetadataVisibilityConverter.Convert(source.ProgramMetadataVisibility);
                            }

                            // The id comes from the chosen recording, while the contained item is
                            // still the whole group.
                            result = new SwimlaneItemViewModel(
                           recording.Id,
                           source.ContainedItem,
                           SwimlaneContentType.SwimlaneTypeRecording,
                           new SwimlaneObject(uiRecording),
                           SwimlaneDisplayType.LandscapeSizeBig);
                        }
                        break;
                    }
                case IChannel domainChannel:
                    {
                        ExtendedChannel channel = _ChannelConverter.Convert(domainChannel);
                        // Only the channel's current airing gets the visibility. A channel with no
                        // current airing or no program skips this.
                        if (channel.CurrentAiring?.Program != null)
                        {
                            channel.CurrentAiring.Program.ProgramMetaVisibility = _ProgramMetadataVisibilityConverter.Convert(source.ProgramMetadataVisibility);
                        }

                        // The as-cast gives null when the current airing is not an ExtendedAiring,
                        // and SetInteractiveEvent then does nothing.
                        SetInteractiveEvent(channel.CurrentAiring as ExtendedAiring, source.InteractiveEvent);
                        result = new SwimlaneItemViewModel(
                            domainChannel.Id,
                            source.ContainedItem,
                            SwimlaneContentType.SwimlaneTypeChannel,
                            new SwimlaneObject(channel),
                            SwimlaneDisplayType.LandscapeSizeBig);
                        break;
                    }
                case IRecording domainRecording:
                    {
                        ExtendedRecording recording = _RecordingConverter.Convert(domainRecording);
                        if (recording.Airing?.Program != null)
                        {
                            recording.Airing.Program.ProgramMetaVisibility = _ProgramMetadataVisibilityConverter.Convert(source.ProgramMetadataVisibility);
                        }

                        result = new SwimlaneItemViewModel(
                            domainRecording.Id,
                            source.ContainedItem,
                            SwimlaneContentType.SwimlaneTypeRecording,
                            new SwimlaneObject(recording),
                            SwimlaneDisplayType.LandscapeSizeBig);
                        break;
                    }

                // The visibility is set on the VOD model itself, not on a nested program.
                case Bellelin.API.VODCatalog.IVODVariantGroup domainVod:

                    {
                        ExtendedVod vod = _VodItemConverter.Convert(domainVod);
                        vod.VodMetadataVisibility = _VodMetadataVisibilityConverter.Convert(source.VODMetadataVisibility);

                        // The id is null when the variant group has no Id, and VOD items use large
                        // portrait tiles.
                        result = new SwimlaneItemViewModel(
                            domainVod.Id?.Id,
                            source.ContainedItem,
                            SwimlaneContentType.SwimlaneTypeSvod,
                            new SwimlaneObject(vod),
                            SwimlaneDisplayType.PortraitSizeBig);
                        break;
                    }
                // Navigation items need no converter. Only the mapped navigation type and the
                // target content id are carried over.
                case NavigationSwimLaneItem item:
                    result = new SwimlaneNavigationItemViewModel(
                        SwimlaneNavigationTypeMapper.Map(item.NavigationType),
                        source.ContainedItem,
                        item.ContentItemId);
                    break;
                // This checks the node wrapped inside the swimlane item, which can be null even
                // though source.ContainedItem was already checked.
                case Bellelin.TV.Client.Models.ISwimLaneItem<NodeItem> nodeItem:
                    if (nodeItem.ContainedItem == null)
                    {
                        return null;
                    }

                    ExtendedNodeItem digitalContentItem = _NodeItemConverter.Convert(nodeItem.ContainedItem);
                   
                    
                    // The id comes from the converted node item, and digital content is shown as
                    // large landscape tiles.
                    result = new SwimlaneItemViewModel(
                        digitalContentItem.Id,
                        source.ContainedItem,
                        SwimlaneContentType.SwimlaneTypeDigitalContent,
                        new SwimlaneObject(digitalContentItem),
                        SwimlaneDisplayType.LandscapeSizeBig);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Copies the event id, the event type's account key and the type name onto the airing. It
        /// returns without changes when the airing, the event or the event's type is missing, so
        /// the airing's existing interactive fields stay as they were.
        /// </summary>
        private static void SetInteractiveEvent(ExtendedAiring? airing, Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.Event? interactiveEvent)
        {
            if (airing == null || interactiveEvent == null || interactiveEvent.EventType == null)
            {
                return;
            }

            airing.InteractivePlayerGameId = interactiveEvent.EventId;
            airing.InteractivePlayerAccountKey = interactiveEvent.EventType?.VelreViaAccountKey;
            airing.InteractivePlayerContentType = interactiveEvent.EventType?.Name;
        }
    }
}
