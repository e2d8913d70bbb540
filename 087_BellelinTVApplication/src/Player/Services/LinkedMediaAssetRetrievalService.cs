/*
 * Builds a list of Google Cast media assets for the airings scheduled on a channel over a time
 * window starting now. The playable item is converted to a domain model, and only a channel leads
 * to a call to the airing service, whose results are converted one by one with null conversions
 * dropped. Any other model, or an unsuccessful or null result, yields null rather than an empty
 * list.
 */
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Player.Services
{
    public class LinkedMediaAssetRetrievalService : ILinkedMediaAssetRetrievalService
    {
        #region Constructors

        /// <summary>
        /// The public constructor fixes the window at four hours; the protected one lets a subclass
        /// choose another length.
        /// </summary>
        public LinkedMediaAssetRetrievalService(IConverter<IPlayableItem, IBaseDomainModel>  playableItemToDomainModelConverter,
                                        IConverter<IAiring, IGoogleCastMediaAsset> airingToMediaAssetConverter,
                                       IAiringService airingService, ITimeService currentTimeProvider) :
            this(playableItemToDomainModelConverter, airingToMediaAssetConverter, airingService, currentTimeProvider, TimeSpan.FromHours(4))
        { }
        protected LinkedMediaAssetRetrievalService(IConverter<IPlayableItem, IBaseDomainModel>    playableItemToDomainModelConverter,
                                        IConverter<IAiring, IGoogleCastMediaAsset> airingToMediaAssetConverter,
                                       IAiringService airingService, ITimeService currentTimeProvider, TimeSpan maximumSessionTime)
        {
             PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
            AiringToMediaAssetConverter = airingToMediaAssetConverter ?? throw new ArgumentNullException(nameof(airingToMediaAssetConverter));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            CurrentTimeProvider = currentTimeProvider ?? throw new ArgumentNullException(nameof(currentTimeProvider));
            MaximumSessionTime = maximumSessionTime;
        }

        #endregion

       #region Services

        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter { get; }
        protected virtual IConverter<IAiring, IGoogleCastMediaAsset> AiringToMediaAssetConverter { get; }
        protected virtual IAiringService AiringService { get; }
        protected virtual ITimeService CurrentTimeProvider { get; }
        protected virtual TimeSpan MaximumSessionTime { get; }

        #endregion

        #region Methods

        /// <summary>
        /// With a current time of 18:00 and the default window, airings are requested for the one
        /// channel from 18:00 to 22:00; a null item throws before any conversion.
        /// </summary>
        protected virtual async Task<IList<IGoogleCastMediaAsset>> GetLinkedMediaAssets(IPlayableItem playableItem, CancellationToken? cancellationToken = null)
        {
            if (playableItem == null) { throw new ArgumentNullException(nameof(playableItem)); }

            if (PlayableItemToDomainModelConverter.Convert(playableItem) is IChannel channel)
            {
                var now = CurrentTimeProvider.GetCurrentTime();
                var airingsResult = await AiringService.GetAirings(new List<IChannel>() { channel }, now, now.Add(MaximumSessionTime)).ConfigureAwait(false);
                // Only a successful result with a non-null list is converted; a failed call falls
                // through to the null return.
                if (airingsResult.IsSuccessful && airingsResult.Result != null) { return airingsResult.Result.Select(airing => AiringToMediaAssetConverter.Convert(airing)).Where(airing => airing != null).ToList(); }
            }

            return null;
        }

        /// <summary>
        /// The explicit interface member forwards to the protected virtual method, so a subclass
        /// override also applies to calls made through the interface.
        /// </summary>
        Task<IList<IGoogleCastMediaAsset>> ILinkedMediaAssetRetrievalService.GetLinkedMediaAssets(IPlayableItem playableItem, CancellationToken? cancellationToken) =>
            GetLinkedMediaAssets(playableItem, cancellationToken);

        #endregion
    }
}
