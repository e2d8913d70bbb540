/*
 * Mutable options for playing a VOD variant, holding the player, the item to play and whether to
 * resume.
 */
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using System;

namespace Bellelin.TV.Application.Commands
{
    public class PlayVODVariantCommandOptions
    {
        public IMediaControllable Player { get; set; }
        /// <summary>
        /// The old property is a view over VodPlayableItem; it returns null when the stored item is
        /// not a VODVariantPlayableItem.
        /// </summary>
        [Obsolete("20/12/21: Use VodPlayableItem instead.")]
        public VODVariantPlayableItem VODVariant
        {
            get => VodPlayableItem as VODVariantPlayableItem;
            set => VodPlayableItem = value;
        }
        public IVodPlayableItem VodPlayableItem { get; set; }
        public bool ResumePlaying { get; set; }
    }
}
