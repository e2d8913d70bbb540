/*
 * Decorates a player with a playlist whose head item is the one loaded into the wrapped player.
 * When playback stops without this class's Stop, the head is removed and the next item is loaded
 * and played. Two subscriptions keep the loaded item and the last media state. The collection
 * handler uses them to decide whether a new head should start playing and whether an emptied list
 * should stop playback. StopCalled marks a Stop in progress, so the Stopped state it causes does
 * not advance the queue.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Bellelin.Player;
using Bellelin.Core.Observer;
using Bellelin.Core.TaskBased;
using Bellelin.Player.API;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Player
{
    public class QueuePlayer : Bellelin.Player.Player
    {
        #region members
        private  IDisposable _LoadedItemDisposable;
        private IPlayableItem _CurrentLoadedItem;

        private  IDisposable _MediaStateDisposable;
        private MediaState _CurrentMediaState;

        private readonly ObservableCollection<IPlayableItem> _PlayList = new ObservableCollection<IPlayableItem>();
        #endregion members

        #region constructor
        public QueuePlayer( IPlayer player )
            : base( player )
        {
            // Advancing the queue depends on Stopped notifications, so a wrapped player that does
            // not expose media state is rejected.
            if( IsMediaStateRetrievable == false )
            {
                throw new ArgumentException( "Decorated player is not exposing the media state." );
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
            _LoadedItemDisposable = this.LoadedItem
                .Subscribe(new Observer<IPlayableItem>
                (
                    loadedItem => { _CurrentLoadedItem = loadedItem; },
                    () => { _LoadedItemDisposable?.Dispose(); },
                    exception => { }
                ));
        }

        private void SubscribeMediaState()
        {
            _MediaStateDisposable = this.MediaState
                .Subscribe(new Observer<MediaState>
                (
                    mediaState =>
                    {
                        // A Stopped state that did not come from this class's Stop means the item
                        // ended, so the queue advances to the next item.
                        if( mediaState == Bellelin.Player.API.MediaState.Stopped && StopCalled == false )
                        {
                            ContinueWithNextItem();
                        }
                        // This is stored after the branch, so during ContinueWithNextItem the
                        // field still holds the state from before Stopped.
                        _CurrentMediaState = mediaState;
                    },
                    () => { _MediaStateDisposable?.Dispose(); },
                    exception => { }
                ));
        }
        #endregion constructor
        
        /// <summary>
        /// Removes the finished head, then loads and plays the new head. An empty list gives a
        /// successful result at once. A failed removal or load is returned without playing.
        /// Example: with items A and B, A is removed, then B moves to index 0 and is loaded and
        /// played.
        /// </summary>
        private async Task<IResult> ContinueWithNextItem()
        {
            IResult playerResult = new Bellelin.Player.Result( error: null );

            if( _PlayList.Count == 0 )
            {
                return playerResult;
            }

            playerResult = await Remove( 0 )
                .ConfigureAwait( false );

            if( playerResult.IsSuccessful == false )
            {
                return playerResult;
            }

            if( _PlayList.Count > 0 )
            {
                // base.Load is used here because this class's Load would clear the playlist.
                playerResult = await base.Load( _PlayList[ 0 ] )
                    .ConfigureAwait(false);

                if( playerResult.IsSuccessful == false )
                {
                    return playerResult;
                }

                playerResult = await Play()
                    .ConfigureAwait( false );
              
            }
            else if( _PlayList.Count == 0 )
            {
                // Clearing this lets a later Add load its first item.
                _CurrentLoadedItem = null;
            }

            return playerResult;
        }
        
        private void PlayList_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            // Only an Add at index 0 changes the head, for example a first item added to an empty
            // list, or an InsertItem at 0.
            if( e.NewStartingIndex == 0 && 
				_PlayList.Count > 0 && 
				e.Action == NotifyCollectionChangedAction.Add )
            {
                // Captured before the load so that playback restarts only if the player was
                // playing when the head changed.
                var    previousState   =  _CurrentMediaState;

                //do not await as number of play and playlist changes within next calls.
                base.Load( _PlayList[ 0 ] ).ContinueWith( task =>
                {
                    if( task.IsSuccessful() && previousState == Bellelin.Player.API.MediaState.Playing )
                    {
                        Play();
                    }
                } );
            }

            // An emptied list stops active playback, unless this class's Stop is already running.
            if( _PlayList.Count == 0 && 
				_CurrentMediaState != Bellelin.Player.API.MediaState.Stopped && 
				_CurrentMediaState != Bellelin.Player.API.MediaState.Undefined && 
				StopCalled == false )
            {
                // Stop current reader if the playlist contains no more content
                Stop();
            }
        }
        
        private bool StopCalled { get; set; }

        /// <summary>
        /// Loads the item directly, then replaces the whole playlist with it; the Add at index 0
        /// also runs the collection handler's load.
        /// </summary>
        public override async Task<IResult> Load( IPlayableItem playableItem )
        {
            var playerResult = await base.Load( playableItem )
                .ConfigureAwait(false);

            // Only 1 item
            if( _PlayList.Count > 0 )
            {
                _PlayList.Clear();
            }

            _PlayList.Add( playableItem );
            
            return playerResult;
        }

        public override async Task<IResult> Stop()
        {
            StopCalled = true;

            var playerResult = await base.Stop()
                .ConfigureAwait(false);

            if( _PlayList.Count > 0 )
            {
                _PlayList.Clear();
            }

            StopCalled = false;
            
            return playerResult;
        }

        public override Boolean IsMultiAssetSupported => true;

        public override IReadOnlyList<IPlayableItem> PlayList => _PlayList;

        public override Task<IResult> Add( IList<IPlayableItem> playableItems )
        {
            foreach( var playableItem in playableItems )
            {
                _PlayList.Add( playableItem );
            }
            
            // Appends the items; if nothing is loaded yet, the first item is loaded but not
            // played.
            if( _PlayList.Count > 0 && _CurrentLoadedItem == null )
            {
                return base.Load( _PlayList.First() );
            }
            
            return Task.FromResult<IResult>( new Bellelin.Player.Result( error: null ) );
        }
        
        public override Task<IResult> Remove( UInt32 index )
        {
            // The index is unsigned, so only the upper bound needs a check; an out-of-range index
            // throws instead of returning a failed result.
            if( index >= _PlayList.Count )
            {
                throw new IndexOutOfRangeException();
            }

            _PlayList.RemoveAt( (Int32)index );
            
            return Task.FromResult<IResult>( new Bellelin.Player.Result( error: null ) );
        }

        
        public override Task<IResult> InsertItem( Int32 index, IPlayableItem item )
        {
            // Inserting at index 0 makes the item the new head, and the collection handler then
            // loads it.
            _PlayList.Insert( index, item );

            return Task.FromResult<IResult>( new Bellelin.Player.Result( error: null ) );
        }
    }
}
