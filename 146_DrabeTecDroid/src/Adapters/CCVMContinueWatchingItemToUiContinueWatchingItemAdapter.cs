/*
 * Turns a continue-watchable view model into a continue-watching UI item by choosing a content
 * type and a wrapping adapter from its runtime type. Broadcasts become airings and recordings
 * become recordings. VOD variants and whole VODs both become SVOD entries. The switch takes the
 * first matching case, so an object that implements several of these interfaces is handled by the
 * earliest one. Any other type throws NotSupportedException.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using ContinueWatchingContentType = Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType;

namespace DrabeTec.Droid.Adapters
{
    public class CCVMContinueWatchingItemToUiContinueWatchingItemAdapter : ContinueWatchingItem, IContainer<IContinueWatchable>
    {
        /// <summary>
        /// These placeholders satisfy the base constructor, which runs before this body; the switch
        /// then overwrites the id, type and object.
        /// </summary>
        private static readonly string _DefaultId = string.Empty;
        private static readonly ContinueWatchingContentType _DefaultContentType = null;
        private static readonly ContinueWatchingObject _DefaultContentObject = null;

        public CCVMContinueWatchingItemToUiContinueWatchingItemAdapter(IContinueWatchable containedItem) : base(_DefaultId, _DefaultContentType, _DefaultContentObject)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

            switch (containedItem)
            {
                case IBroadcast broadcast:
                    Id = broadcast.Id;
                    ContinueWatchingContentType = ContinueWatchingContentType.ContinueWatchingTypeAiring;
                    ContinueWatchingObject = new ContinueWatchingObject(new CCVMBroadcastToUIAiringAdapter(broadcast));
                    break;
                case IRecording recording:
                    Id = recording.Id;
                    ContinueWatchingContentType = ContinueWatchingContentType.ContinueWatchingTypeRecording;
                    ContinueWatchingObject = new ContinueWatchingObject(new CCVMRecordingToUiRecordingAdapter(recording));
                    break;
                case IVODVariant vodVariant:
                    Id = vodVariant.Id;
                    ContinueWatchingContentType = ContinueWatchingContentType.ContinueWatchingTypeSvod;
                    ContinueWatchingObject = new ContinueWatchingObject(new CCVMVodVariantToUiVodAdapter(vodVariant));
                    break;

                // A whole VOD is represented by its main variant, so its Id and adapter are the
                // same as when that variant is passed directly.
                case IVOD vod:
                    Id = vod.MainVODVariant.Id;
                    ContinueWatchingContentType = ContinueWatchingContentType.ContinueWatchingTypeSvod;
                    var converter = new CCVMVodVariantToUiVodAdapter(vod.MainVODVariant);
                    ContinueWatchingObject = new ContinueWatchingObject(converter);
                    break;
                default:
                    throw new NotSupportedException(
                        $"GetType not supported as containedItem of {nameof(CCVMContinueWatchingItemToUiContinueWatchingItemAdapter)}");
            }
        }

        protected IContinueWatchable ContainedItem { get; }
        IContinueWatchable IContainer<IContinueWatchable>.ContainedItem => ContainedItem;
    }
}
