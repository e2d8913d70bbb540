/*
 * Loads a sports content card, a list of matches and a list of videos from a sports service. It
 * converts them to UI models on the thread pool and posts them to Android LiveData streams. It can
 * then start playback of the live match or a queue of videos through the player bridge. The cached
 * domain objects `_contentCard`, `_matches` and `_videos` are shared by loading, playback and the
 * live-update handler. A change to any match's IsLive reconverts the cached data and reposts it.
 * Load failures return null and post nothing, while playback failures are mapped to a full-screen
 * error.
 */
using Android.Arch.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup;
using Bellelin.Core.Conversion;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.Sports.Application.Models;
using static Bellelin.TV.Application.UseCases.PlayMatchForUser;
using static Bellelin.TV.Application.UseCases.PlayVODsForUser;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Player;
using DrabeTec.Droid.Services.Sports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using PlayMatchParameters = Bellelin.TV.Application.UseCases.PlayMatchForUser.Parameters;
using PlayVODsParameters = Bellelin.TV.Application.UseCases.PlayVODsForUser.Parameters;

namespace DrabeTec.Droid.ViewModels
{
    public class SportsViewModelImpl : SportsViewModel
    {
        /// <summary>
        /// Sentinel selected-video id that means "queue every cached video" instead of starting the
        /// queue at one video; it is compared in ConstructVideoQueueForId.
        /// </summary>
        private const string AllVideosId = "0";

        /// <summary>
        /// Values are set with PostValue, so these streams can be written from thread-pool
        /// continuations after ConfigureAwait(false).
        /// </summary>
        private readonly MutableLiveData _loadingState = new MutableLiveData();
        private readonly MutableLiveData _matchesLiveData = new MutableLiveData();
        private readonly MutableLiveData _videosLiveData = new MutableLiveData();
        private readonly MutableLiveData _contentCardLiveData = new MutableLiveData();

        private readonly IDomainContentCardToUiContentCardConverter _contentCardConverter;
        private readonly IDomainMatchToUiMatchConverter _matchConverter;
        private readonly IDomainVideoToUiVideoConverter _videoConverter;

        private readonly IConverter<Match, IPlayableItem> _matchToPlayableItemConverter;
        private readonly IConverter<IVOD, IPlayableItem> _videoToPlayableItemConverter;

        private readonly global::Bellelin.Player.Player _player;
        private readonly INativePlayerHolderControllable _playerHolder;
        private readonly IPlayerBridgeLoadable _playerBridge;
        private readonly ISportsService _sportsService;

        /// <summary>
        /// Domain data from the last successful load. Each field is null until loaded and is reset
        /// to null at the start of LoadDataAsync.
        /// </summary>
        private ContentCard _contentCard;
        private IList<Match> _matches;
        private IList<Video> _videos;

        public SportsViewModelImpl(
            IDomainContentCardToUiContentCardConverter contentCardConverter,
            IDomainMatchToUiMatchConverter matchConverter,
            IDomainVideoToUiVideoConverter videoConverter,
            IConverter<Match, IPlayableItem> matchToPlayableItemConverter,
            IConverter<IVOD, IPlayableItem> videoToPlayableItemConverter, 
            global::Bellelin.Player.Player player, 
            INativePlayerHolderControllable playerHolder,
            ISportsService sportsService,
            IPlayerBridgeLoadable playerBridge)
        {
            _contentCardConverter = contentCardConverter;
            _matchConverter = matchConverter;
            _videoConverter = videoConverter;

            _matchToPlayableItemConverter = matchToPlayableItemConverter;
            _videoToPlayableItemConverter = videoToPlayableItemConverter;
            
            _player = player;
            _playerHolder = playerHolder;

            _sportsService = sportsService;
            _playerBridge = playerBridge;
        }

        public override LiveData LoadingState()
        {
            return _loadingState;
        }

        public override LiveData Matches()
        {
            return _matchesLiveData;
        }

        public override LiveData Videos()
        {
            return _videosLiveData;
        }

        public override LiveData ContentCard()
        {
            return _contentCardLiveData;
        }

        /// <summary>
        /// async void, so callers cannot await completion; the loaders below catch their own
        /// exceptions.
        /// </summary>
        public override async void LoadData()
        {
            await LoadDataAsync()
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        private async Task LoadDataAsync()
        {
            // Clearing first means a failed reload leaves null rather than stale data. The
            // playback paths then fall back to loading again.
            _contentCard = null;
            _matches = null;
            _videos = null;

            // Order matters. The card is loaded before the matches so that LoadMatchesAsync can
            // repost it with an accurate Live flag. Matches and videos are loaded before stream
            // data so playback can use the cache.
            await LoadContentCardAsync();
            await LoadMatchesAsync();
            await LoadVideosAsync();
            await LoadStreamDataAsync();
        }

        public override async void LoadMatches()
        {
            await LoadMatchesAsync()
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        public override async void LoadVideos()
        {
            await LoadVideosAsync()
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        protected override async void LoadStreamData()
        {
            await LoadStreamDataAsync()
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        private async Task LoadStreamDataAsync()
        {
            // ShouldLoadStream, PlayerDataType and SelectedVideoId are inherited members; nothing
            // is played unless both are set.
            if (!ShouldLoadStream || PlayerDataType == null)
            {
                return;
            }

            // The checks are independent: Channel plays the live match, and Sportvideo queues
            // videos starting at SelectedVideoId.
            if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Channel))
            {
                await PlayLiveVideoAsync();
            }

            if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Sportvideo))
            {
                await StartVideoQueueAsync(SelectedVideoId);
            }
        }

        private async Task StartVideoQueueAsync(string id)
        {
            try
            {
                // If the load in the else branch fails, `_videos` stays null. Building or casting
                // the queue then throws ArgumentNullException, which the catch turns into a
                // full-screen error.
                if (_videos?.Any() == true)
                {
                    var subsetOfVideos = ConstructVideoQueueForId(id);
                    await PlayVideosAsync(subsetOfVideos);
                }
                else
                {
                    await LoadVideosAsync();
                    var subsetOfVideos = ConstructVideoQueueForId(id);
                    await PlayVideosAsync(subsetOfVideos);
                }
            }
            catch (Exception e)
            {
                // ExceptionMapper turns the exception into an ErrorType for the full-screen error
                // view.
                HandleFullScreenError(ExceptionMapper.Map(e));
            }
        }

        private async Task PlayLiveVideoAsync()
        {
            try
            {
                PlayMatchParameters parameters;
                IPlayableItem item;

                // First throws InvalidOperationException when no cached match is live, and the
                // catch then shows a full-screen error.
                if (_matches?.Any() == true)
                {
                    parameters = new PlayMatchParameters
                    {
                        Match = _matches?.First(m => m.IsLive),
                        Player = _player
                    };

                    var liveMatch = _matches?.FirstOrDefault(m => m.IsLive);
                    item = null;
                    if (liveMatch != null)
                    {
                        // The conversion runs on the thread pool, and the awaited result is handed
                        // to the bridge together with the use-case parameters.
                        item = await Task.Run(() => _matchToPlayableItemConverter.Convert(liveMatch));
                    }

                    _playerBridge.Play(item, parameters);
                }
                else
                {
                    // A failed load leaves `_matches` null, hence the explicit throw. A loaded but
                    // empty list still reaches First, which throws there.
                    await LoadMatchesAsync();
                    if (_matches == null)
                    {
                        throw new InvalidOperationException("Matches could not be loaded.");
                    }
                    
                    parameters = new PlayMatchParameters
                    {
                        Match = _matches?.First(m => m.IsLive),
                        Player = _player
                    };

                    var liveMatch = _matches?.FirstOrDefault(m => m.IsLive);
                    item = null;
                    if (liveMatch != null)
                    {
                        item = await Task.Run(() => _matchToPlayableItemConverter.Convert(liveMatch));
                    }

                    _playerBridge.Play(item, parameters);
                }
            }
            catch (Exception e)
            {
                HandleFullScreenError(ExceptionMapper.Map(e));
            }
        }

        /// <summary>
        /// Wraps the queue as IVOD for the use-case parameters and converts only the first video
        /// into the playable item. An empty queue hands the bridge a null item, and a null queue
        /// throws from Cast.
        /// </summary>
        private async Task PlayVideosAsync(IList<Video> videos)
        {
            var parameters = new PlayVODsParameters
            {
                Player = _player,
                VODs = videos.Cast<IVOD>().ToList()
            };

            var firstVideo = parameters.VODs?.FirstOrDefault();
            IPlayableItem item = null;
            if (firstVideo != null)
            {
                item = await Task.Run(() => _videoToPlayableItemConverter.Convert(firstVideo));
            }

            _playerBridge.Play(item, parameters);
        }

        private async Task<ContentCard> LoadContentCardAsync()
        {
            try
            {
                // The card is kept in a field so that later match loads and IsLive updates can
                // reconvert it with a fresh Live flag.
                _contentCard = await _sportsService.LoadWorldCupContentCardAsync();
                await ConvertAndPostCurrentContentCard();

                return _contentCard;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private async Task<IList<UiMatch>> LoadMatchesAsync()
        {
            try
            {
                _matches = await _sportsService.LoadWorldCupMatchesAsync();
                // Each load subscribes the newly returned match instances, so an IsLive change on
                // any of them triggers a repost.
                StartListeningForUpdates(_matches);
                
                var convertedMatches = await Task.Run(() =>
                    _matches?.Select(m => ((IConverter<Match, UiMatch>)_matchConverter).Convert(m)).ToList()
                );
                PostMatches(convertedMatches);

                // The card is reposted because its Live flag is derived from the matches just
                // loaded.
                await ConvertAndPostCurrentContentCard();

                return convertedMatches;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private async Task<IList<UiVideo>> LoadVideosAsync()
        {
            try
            {
                _videos = await _sportsService.LoadWorldCupVideosAsync();
                
                // A null service result gives a null list, so PostVideos posts nothing and the
                // previous value stays.
                var convertedVideos = await Task.Run(() =>_videos?.Select(v => _videoConverter.Convert(v)).ToList());
                PostVideos(convertedVideos);

                return convertedVideos;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// For example, with videos [a, b, c], id "b" gives [b, c] and id "0" gives the cached list
        /// itself. An unknown id gives an empty list, because SkipWhile skips every element.
        /// </summary>
        private IList<Video> ConstructVideoQueueForId(string id)
        {
            if (id == AllVideosId)
            {
                return _videos;
            }

            return _videos.SkipWhile(v => v.ResourceId != id).ToList();
        }

        private void StartListeningForUpdates(IList<Match> matches)
        {
            foreach (var match in matches ?? Enumerable.Empty<Match>()) match.PropertyChanged += HandlePropertyChangedEvent;
        }

        /// <summary>
        /// Only IsLive matters here, because it drives both the match UI and the content card's
        /// Live flag.
        /// </summary>
        private async void HandlePropertyChangedEvent(object send, PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs.PropertyName == "IsLive")
            {
                await UpdateLoadedDataAsync()
                    .ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        /// <summary>
        /// Reconverts every cached list and posts the card before the matches and videos. Null
        /// caches yield null lists, which the Post methods drop.
        /// </summary>
        private async Task UpdateLoadedDataAsync()
        {
            var convertedMatches = await Task.Run(() =>
                _matches?.Select(m => ((IConverter<Match, UiMatch>)_matchConverter).Convert(m)).ToList()
            );

            var convertedVideos = await Task.Run(() =>
                _videos?.Select(v => _videoConverter.Convert(v)).ToList()
            );

            await ConvertAndPostCurrentContentCard();

            PostMatches(convertedMatches);
            PostVideos(convertedVideos);
        }

        protected virtual void HandleDialogError(ErrorType errorType)
        {
            ShowDialogError(errorType);
        }

        protected virtual void HandleFullScreenError(ErrorType errorType)
        {
            ShowFullScreenError(errorType);
        }

        /// <summary>
        /// Live is true when any cached match is live: [not live, live] gives true, while null or
        /// empty matches give false. Nothing is posted while no card is cached.
        /// </summary>
        private async Task ConvertAndPostCurrentContentCard()
        {
            if (_contentCard != null)
            {
                var uiCard = await Task.Run(() => _contentCardConverter.Convert(_contentCard));
                uiCard.Live = _matches?.Any(m => m.IsLive) == true;
                PostContentCard(uiCard);
            }
        }

        /// <summary>
        /// A null card is dropped, so observers keep the last posted card.
        /// </summary>
        protected virtual void PostContentCard(UiContentCard contentCard)
        {
            if (contentCard != null)
            {
                _contentCardLiveData.PostValue(contentCard);
            }
        }

        /// <summary>
        /// The list is copied into a Java ArrayList for the LiveData. Null input is ignored, so
        /// observers keep the previous list.
        /// </summary>
        protected virtual void PostMatches(IList<UiMatch> matches)
        {
            if (matches != null)
            {
                _matchesLiveData.PostValue(new Java.Util.ArrayList(matches.ToArray()));
            }
        }

        /// <summary>
        /// The videos are copied into a Java ArrayList the same way as the matches, and null input
        /// is likewise ignored.
        /// </summary>
        protected virtual void PostVideos(IList<UiVideo> videos)
        {
            if (videos != null)
            {
                _videosLiveData.PostValue(new Java.Util.ArrayList(videos.ToArray()));
            }
        }
    }
}
