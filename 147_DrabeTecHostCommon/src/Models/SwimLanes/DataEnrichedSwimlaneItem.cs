/*
 * Wraps a swim lane item and carries extra data beside it: an interactive event and visibility
 * settings for program and VOD metadata. The wrapped item is fixed at construction, while the
 * extra values start unset and are written later through the interface. Interface members forward
 * to protected properties, so every write goes through the base class's SetProperty.
 */
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.Core.Container;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using System;

namespace DrabeTec.Host.Common.Models.SwimLanes
{
    public class DataEnrichedSwimlaneItem : BaseDomainModel, IDataEnrichedSwimlaneItem
    {
        private readonly ISwimLaneItem _ContainedItem;

        private Event _InteractiveEvent;
        private ProgramMetadataVisibility _ProgramMetadataVisibility;
        private VODMetadataVisibility _VODMetadataVisibility;

        public DataEnrichedSwimlaneItem(ISwimLaneItem containedItem)
        {
            // A null item is rejected here, so the contained item is never null afterwards.
            _ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
        }

        protected Event InteractiveEvent { get => _InteractiveEvent; set => SetProperty(ref _InteractiveEvent, value); }
        protected ProgramMetadataVisibility ProgramMetadataVisibility { get => _ProgramMetadataVisibility; set => SetProperty(ref _ProgramMetadataVisibility, value); }
        protected VODMetadataVisibility VODMetadataVisibility { get => _VODMetadataVisibility; set => SetProperty(ref _VODMetadataVisibility, value); }

        /// <summary>
        /// Explicit implementation, so the wrapped item is reachable only through an
        /// IContainer&lt;ISwimLaneItem&gt; reference.
        /// </summary>
        ISwimLaneItem IContainer<ISwimLaneItem>.ContainedItem => _ContainedItem;

        Event IDataEnrichedSwimlaneItem.InteractiveEvent { get => InteractiveEvent; set => InteractiveEvent = value; }
        ProgramMetadataVisibility IDataEnrichedSwimlaneItem.ProgramMetadataVisibility { get => ProgramMetadataVisibility; set => ProgramMetadataVisibility = value; }
        VODMetadataVisibility IDataEnrichedSwimlaneItem.VODMetadataVisibility { get => VODMetadataVisibility; set => VODMetadataVisibility = value; }
    }
}
