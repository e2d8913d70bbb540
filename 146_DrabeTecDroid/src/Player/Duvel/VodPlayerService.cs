/*
 * Prepares a catalog VOD variant for streaming and plays it with the PlayVODVariantCommand.
 * SetItemToPlay and LoadVODVariantAsync both store the variant, convert it to a playable item,
 * report its length and apply any saved resume position to the UI player. Play then sends the
 * stored playable item with the current player to the command and turns the outcome into UI state
 * or error handling. One of the two loaders must run before Play, because Play fails with General
 * while no playable item is stored; ReloadAndPlay chains load and play for the last variant.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Mappers;
using DrabeTec.Droid.Player.Duvel.ViewModels;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

using System;
using System.Threading.Tasks;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using Bellelin.Core.CommandPattern;

namespace DrabeTec.Droid.Player.Duvel {
    public class VodPlayerService<TUIPlayer> : BasePlayerService<TUIPlayer, IPlayerServiceEventListener>, IVodPlayerService<TUIPlayer> {
        #region Fields
        /// <summary>
        /// Set only when conversion yields a VODVariantPlayableItem; Play reads it and treats null
        /// as an error.
        /// </summary>
        private Bellelin.TV.Application.Player.Models.VODVariantPlayableItem? _PlayableItem;
        /// <summary>
        /// Holds the last variant handed to a loader, kept even when its conversion fails, and
        /// reused by ReloadAndPlay.
        /// </summary>
        private Bellelin.TV.VODCatalog.API.IVODVariant _VodVariant;
        #endregion

        private const string ServiceNameString = nameof(VodPlayerService<TUIPlayer>);
        protected virtual IConverter<Bellelin.TV.VODCatalog.API.IVODVariant, IPlayableItem> VodVariantToPlayableItemConverter { get; private set; }
        protected virtual IIoCService IocService { get; private set; }
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODVariantCommandOptions, IResult> PlayVODVariantCommand { get; private set; }

        public VodPlayerService(IIoCService iocService, IPlayer player, IConverter<Bellelin.TV.VODCatalog.API.IVODVariant, IPlayableItem> vodVariantToPlayableItemConverter, IExceptionReportingService exceptionReportingService, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult> pausePlayingCommand, IExecutionCapable<PausePlayingCommandOptions> pausePlayingExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult> stopPlayingCommand, IExecutionCapable<StopPlayingCommandOptions> stopPlayingExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult> resumePlayingCommand, IExecutionCapable<ResumePlayingCommandOptions> resumePlayingExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult> seekForwardPlayingPositionCommand, IExecutionCapable<SeekForwardPlayingPositionCommandOptions> seekForwardPlayingPositionExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult> seekBackwardPlayingPositionCommand, IExecutionCapable<SeekBackwardPlayingPositionCommandOptions> seekBackwardPlayingPositionExecutionCapable, ICastService castService, INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider, IPlayerEventReporter playerEventReporter) : base(player, exceptionReportingService, pausePlayingCommand, pausePlayingExecutionCapable, stopPlayingCommand, stopPlayingExecutionCapable, resumePlayingCommand, resumePlayingExecutionCapable, seekForwardPlayingPositionCommand, seekForwardPlayingPositionExecutionCapable, seekBackwardPlayingPositionCommand, seekBackwardPlayingPositionExecutionCapable, castService, networkInformationReadOnlyProvider, playerEventReporter) {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
            // The play command is resolved from the IoC service under the name
            // PlayVODVariantCommand, while the other commands are passed in.
            PlayVODVariantCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODVariantCommandOptions, IResult>>(nameof(PlayVODVariantCommand)); ;
            VodVariantToPlayableItemConverter = vodVariantToPlayableItemConverter ?? throw new ArgumentNullException(nameof(vodVariantToPlayableItemConverter));
        }

        /// <summary>
        /// Forwards the interface call to the protected virtual method so subclasses can override
        /// it.
        /// </summary>
        Task IVodPlayerService<TUIPlayer>.SetItemToPlay(Bellelin.TV.VODCatalog.API.IVODVariant vodVariant) => SetItemToPlay(vodVariant);

        protected virtual async Task SetItemToPlay(Bellelin.TV.VODCatalog.API.IVODVariant vodVariant) {
            _VodVariant = vodVariant;
            var convertedItem = VodVariantToPlayableItemConverter.Convert(vodVariant);
            // A failed conversion reports General through HandleCantExecute and stops before the
            // listener hears the length, though the stored variant already points at the new item.
            if(convertedItem == null) {
                HandleCantExecute($"{nameof(SetItemToPlay)} cannot execute because convertedItem is null.", true, DisplayError.General);
                return;
            }

            // Only a VODVariantPlayableItem is kept; any other playable item type leaves
            // _PlayableItem as it was, which may be null or an earlier item.
            switch(convertedItem) {
                case VODVariantPlayableItem vodVariantPlayableItem:
                    _PlayableItem = vodVariantPlayableItem;
                    break;
            }

            PlayerServiceEventListener?.OnVideoLength(vodVariant.Duration ?? TimeSpan.FromSeconds(0));
            
            // A saved position above zero becomes the start position and is shown as progress. For
            // example, 125 s saved gives SetStartPosition(00:02:05), ThumbnailAndProgress and an
            // elapsed time of 00:02:05. Zero or no saved position starts from zero without a state
            // change, and a variant without persistence leaves the start position untouched.
            if(vodVariant is PersistentLastViewedPositionVODVariant persistentLastViewedPositionVODVariant)
            {
                    var lastPosition = await persistentLastViewedPositionVODVariant.GetLastViewedPosition().ConfigureAwait(false);
                    if (lastPosition != null)
                    {
                        if (lastPosition.Value.TotalMilliseconds > 0)
                        {
                            UIPlayer?.SetStartPosition(lastPosition.Value);
                            PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.ThumbnailAndProgress);
                            PlayerServiceEventListener?.OnNewElapsedTime(lastPosition.Value);
                        }
                        else
                        {
                            UIPlayer?.SetStartPosition(TimeSpan.Zero);
                        }
                    }
                    else
                    {
                        UIPlayer?.SetStartPosition(TimeSpan.Zero);
                    }
            }
                
        }
        /// <summary>
        /// Repeats the SetItemToPlay steps but reports whether conversion produced an item, so
        /// LoadAndPlayVodVariant can skip Play when it did not. It returns true even if the item
        /// was not a VODVariantPlayableItem.
        /// </summary>
        protected virtual async Task<bool> LoadVODVariantAsync(Bellelin.TV.VODCatalog.API.IVODVariant vodVariant) {
            _VodVariant = vodVariant;

            IPlayableItem convertedItem = VodVariantToPlayableItemConverter.Convert(vodVariant);
            if(convertedItem == null) {
                HandleCantExecute($"{nameof(SetItemToPlay)} cannot execute because convertedItem is null.", true, DisplayError.General);
                return false;
            }

            switch(convertedItem) {
                case VODVariantPlayableItem vodVariantPlayableItem:
                    _PlayableItem = vodVariantPlayableItem;
                    break;
            }

            PlayerServiceEventListener?.OnVideoLength(vodVariant.Duration ?? TimeSpan.FromSeconds(0));

            if(vodVariant is PersistentLastViewedPositionVODVariant persistentLastViewedPositionVODVariant)
            {
                    var lastPosition = await persistentLastViewedPositionVODVariant.GetLastViewedPosition().ConfigureAwait(false);
                    if (lastPosition != null)
                    {
                        if (lastPosition.Value.TotalMilliseconds > 0)
                        {
                            UIPlayer?.SetStartPosition(lastPosition.Value);
                            PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.ThumbnailAndProgress);
                            PlayerServiceEventListener?.OnNewElapsedTime(lastPosition.Value);
                        }
                        else
                        {
                            UIPlayer?.SetStartPosition(TimeSpan.Zero);
                        }
                    }
                    else
                    {
                        UIPlayer?.SetStartPosition(TimeSpan.Zero);
                    }
            }
            
            return true;
        }
        #region Overrides
        protected override string ServiceName => ServiceNameString;
        protected override async Task Play() {
            // Buffering is raised before the null check, so the UI shows buffering even when Play
            // then fails.
            OnPlayerEvent(UIPlayerEvent.Buffering);
            
            if(_PlayableItem == null)
            {
                HandleCantExecute("PlayVOD can't execute because the PlayableItem is null.", true, DisplayError.General);
                return;
            }
            
            // The cast gives a null Player when the current player is not IMediaControllable.
            var playCommandOptions = new PlayVODVariantCommandOptions()
            {
                Player = GetCurrentPlayer() as IMediaControllable,
                VODVariant = _PlayableItem,
                ResumePlaying = true
            };

            try
            {
                var result = await PlayVODVariantCommand.Execute(playCommandOptions).ConfigureAwait(false);
                // A null result counts as failure here, unlike the null IError in the download
                // service. Both null and unsuccessful results go to HandleCCResultWithError and
                // leave the paused flag and UI state unchanged.
                if (result == null || !result.IsSuccessful)
                {
                    HandleCCResultWithError(result, "PlayVOD", true);
                    return;
                }
                
                // Only a successful result clears IsPaused and moves the UI to Playing.
                IsPaused = false;
                RaisePlaybackStateUpdate(UIPlayerState.Playing);
            }
            catch (Exception e)
            {
                // Exceptions from the command are caught and handed to HandleException with
                // General, so they do not escape the async method.
                HandleException(e, "PlayVOD", true, DisplayError.General);
            }
        }

        public override void ReloadAndPlay() {
            // Loads the last stored variant and plays it if loading succeeds; this method returns
            // without waiting for that task.
            LoadAndPlayVodVariant(_VodVariant);
        }


        /// <summary>
        /// The parameter shadows the _VodVariant field, so the argument is what gets loaded, and
        /// LoadVODVariantAsync then stores it back into the field.
        /// </summary>
        protected virtual async Task LoadAndPlayVodVariant(Bellelin.TV.VODCatalog.API.IVODVariant _VodVariant)
        {
            if(await LoadVODVariantAsync(_VodVariant).ConfigureAwait(false))
            {
                // Play runs only after a successful load, so a failed conversion shows the
                // HandleCantExecute error rather than Play's null-item error.
                await Play().ConfigureAwait(false);
            }
        }

        #endregion
    }
}
