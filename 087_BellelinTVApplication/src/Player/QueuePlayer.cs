/*
 * Adds a play queue on top of a player that handles one item at a time. It watches the decorated
 * player's loaded item and media state. When the media reaches Stopped without a Stop call from
 * this class, it removes the head of the list and loads and plays the next item. Load replaces the
 * queue with one item, Stop empties it, and Add, Remove and InsertItem edit it in place. List
 * changes go through a collection-changed handler that stops the player once the list runs empty.
 */
using Bellelin.Player.API;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Observer;
using Bellelin.Core.TaskBased;
using Result = Bellelin.Player.Result;
using IResult = Bellelin.Player.API.IResult;

namespace Bellelin.TV.Application.Player
{
    public class QueuePlayer : Bellelin.Player.Player
    {
        /// <summary>
        /// Index 0 is the head, the item taken to be loaded in the decorated player.
        /// </summary>
        private readonly ObservableCollection<IPlayableItem> _PlayList = new ObservableCollection<IPlayableItem>();
        private IDisposable _LoadedItemDisposable;
        private IPlayableItem _CurrentLoadedItem;
        private IDisposable _MediaStateDisposable;
        private MediaState _CurrentMediaState;

        /// <summary>
        /// True only while Stop runs, so the Stopped notification and list clearing it causes
        /// neither advance the queue nor call Stop again.
        /// </summary>
        private bool StopCalled { get; set; }

        public QueuePlayer(IPlayer player)
            : base(player)
        {
            // Queue advancement depends on media state notifications, so a player without them is
            // rejected.
            if (!IsMediaStateRetrievable)
            {
                throw new ArgumentException(
                    "Decorated player is not exposing the media state.");
            }

            SubscribeLoadedItem();
            SubscribeMediaState();

            _PlayList.CollectionChanged += PlayList_CollectionChanged;
        }

        ~QueuePlayer()
        {
            _LoadedItemDisposable?.Dispose();
            _MediaStateDisposable?.Dispose();
            _PlayList.CollectionChanged -= PlayList_CollectionChanged;
        }

        private void SubscribeLoadedItem()
        {
            var loadedItemObserver = new Observer<IPlayableItem>(
                    onNext: loadedItem =>
                    {
                        // Kept so Add can tell whether anything is loaded yet.
                        _CurrentLoadedItem = loadedItem;
                    },
                    onCompleted: () =>
                    {
                        _LoadedItemDisposable?.Dispose();
                    },
                    onError: exception =>
                    {
                    }
                );
            _LoadedItemDisposable = LoadedItem.Subscribe(loadedItemObserver);
        }

        private void SubscribeMediaState()
        {
            var mediaStateObserver = new Observer<MediaState>(
                onNext: mediaState =>
                {
                    // ContinueWithNextItem is not awaited; it runs synchronously through Remove(0)
                    // before the new state is stored below, so the collection handler still sees
                    // the previous state.
                    if (mediaState == global::Bellelin.Player.API.MediaState.Stopped && !StopCalled)
                    {
                        ContinueWithNextItem();
                    }
                    _CurrentMediaState = mediaState;
                },
                onCompleted: () =>
                {
                    _MediaStateDisposable?.Dispose();
                },
                onError: exception =>
                {
                }
            );
            _MediaStateDisposable = MediaState.Subscribe(mediaStateObserver);
        }

        /// <summary>
        /// Drops the finished head, then loads and plays the new one; a failed remove or load
        /// returns that result without playing.
        /// </summary>
        private async Task<IResult> ContinueWithNextItem()
        {
            try
            {
                // Empty queue: nothing to advance, report success.
                if (_PlayList.Count == 0)
                    return new Result();
                var removeResult = await Remove(0).ConfigureAwait(false);
                if (!removeResult.IsSuccessful)
                    return removeResult;
                if (_PlayList.Count > 0)
                {
                    // The base Load keeps the queue, so items after the head stay queued.
                    var loadResult = await base.Load(_PlayList[0], System.Threading.CancellationToken.None).ConfigureAwait(false);
                    if (!loadResult.IsSuccessful)
                        return loadResult;
                    return await Play().ConfigureAwait(false);
                }
                else
                {
                    if (_PlayList.Count == 0)
                    {
                        // Reset so the next Add loads its first item.
                        _CurrentLoadedItem = null;
                    }
                }
                return removeResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PlayList_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewStartingIndex == 0 &&
                _PlayList.Count > 0 &&
                e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                var previousState = _CurrentMediaState;
                Load(_PlayList[0], cancellationToken: CancellationToken.None).ContinueWith(t =>
                {
                    if (((Task)t).IsSuccessful() && previousState == global::Bellelin.Player.API.MediaState.Playing)
                    {
                        Play();
                    }
                });
            }

            // With only A queued and Playing, A's Stopped notification removes A, and this check
            // sees Playing with an empty list and calls Stop, whose StopCalled flag keeps its own
            // Clear from calling Stop again.
            if (_PlayList.Count == 0 && _CurrentMediaState != global::Bellelin.Player.API.MediaState.Stopped &&
                _CurrentMediaState != global::Bellelin.Player.API.MediaState.Undefined && !StopCalled)
            {
                Stop();
            }
        }

        public override async Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            // The list becomes this single item after the base load finishes, even when that load
            // failed.
            var loadResult = await base.Load(playableItem, cancellationToken).ConfigureAwait(false);
            if (_PlayList.Count > 0)
                _PlayList.Clear();
            _PlayList.Add(playableItem);
            return loadResult;
        }

        public override async Task<IResult> Stop()
        {
            try
            {
                // Set before the base Stop so the resulting Stopped notification is not taken as
                // the end of an item.
                StopCalled = true;
                var stopResult = await base.Stop().ConfigureAwait(false);
                if (_PlayList.Count > 0)
                    _PlayList.Clear();
                StopCalled = false;
                return stopResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool IsMultiAssetSupported
        {
            get { return true; }
        }

        public override IReadOnlyList<IPlayableItem> PlayList
        {
            get { return _PlayList; }
        }

        public override Task<IResult> Add(IList<IPlayableItem> playableItems)
        {
            foreach (var playableItem in playableItems)
            {
                _PlayList.Add(playableItem);
            }

            // Nothing loaded yet: load the first item through the base Load, which leaves the list
            // as it is; adding A and B to an empty idle queue loads A and keeps both queued.
            if (_PlayList.Count > 0 && _CurrentLoadedItem == null)
            {
                return base.Load(_PlayList.First(), CancellationToken.None);
            }
            return Task.FromResult(
                       new Result() as IResult);
        }

        public override Task<IResult> Remove(uint index)
        {
            // The index is unsigned, so only indices at or past Count fail; with three items, 0 to
            // 2 are valid.
            if (index >= _PlayList.Count)
            {
                throw new IndexOutOfRangeException();
            }
            _PlayList.RemoveAt((int) index);
            return Task.FromResult(new Result() as IResult);
        }

        public override Task<IResult> InsertItem(uint index, IPlayableItem item)
        {
            // The index is not checked here; past Count, Insert throws
            // ArgumentOutOfRangeException.
            _PlayList.Insert((int) index, item);
            return Task.FromResult(new Result() as IResult);
        }
    }
}
