/*
 * Builds the IPlayer for a discovered CastDevice. The constructor stores a wrapper, a language
 * provider, a receiver id provider, a playable-item converter and a linked-asset service, and
 * throws on null for each. Create builds a GoogleCastPlayer for the device from the four
 * non-wrapper parts, then passes it through the wrapper converter and returns what the wrapper
 * yields. GoogleCastDeviceDiscovery's first constructor supplies this factory to the route
 * callback, which calls Create once per notification.
 */
using Android.Gms.Cast;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.GoogleCast.Discovery;
using Bellelin.GoogleCast.Player.Android;
using Bellelin.Player.API;
using System;
using System.Collections.Generic;
using System.Text;

namespace Bellelin.GoogleCast.Android.Utils
{
    public class CastDeviceToPlayerFactory : IFactory<CastDevice, IPlayer>
    {
        /// <summary>
        /// The parameter order differs from GoogleCastDeviceDiscovery's constructor, since the
        /// receiver id provider comes third here; the two swapped parameters have different types,
        /// so a mix-up fails to compile.
        /// </summary>
        public CastDeviceToPlayerFactory(
         IConverter<IPlayer, IPlayer> playerWrapper
         , IValueProvider<GoogleCastLanguageType> googleCastLanguageProvider
         , IValueProvider<string> receiverApplicationIdProvider
         , IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> playableItemToGoogleCastPlayableItemConverter
         , ILinkedMediaAssetRetrievalService linkedMediaAssetService)
        {
            PlayerWrapper = playerWrapper ?? throw new ArgumentNullException(nameof(playerWrapper));

            GoogleCastLanguageProvider = googleCastLanguageProvider ?? throw new ArgumentNullException(nameof(googleCastLanguageProvider));

            ReceiverApplicationIdProvider = receiverApplicationIdProvider ?? throw new ArgumentNullException(nameof(receiverApplicationIdProvider));

            PlayableItemToGoogleCastPlayableItemConverter = playableItemToGoogleCastPlayableItemConverter ?? throw new ArgumentNullException(nameof(playableItemToGoogleCastPlayableItemConverter));

            LinkedMediaAssetService = linkedMediaAssetService ?? throw new ArgumentNullException(nameof(linkedMediaAssetService));
        }

        /// <summary>
        /// Gets the <see cref="IConverter{TPlayer1, TPlayer2}"/> used to wrap a <see cref="IPlayer"/>.
        /// </summary>
        protected virtual IConverter<IPlayer, IPlayer> PlayerWrapper
        {
            get;
        }

        /// <summary>
        /// Gets the <see cref="IValueProvider{T}"/> used to retrieve the <see cref="GoogleCastLanguageType"/>.
        /// </summary>
        protected virtual IValueProvider<GoogleCastLanguageType> GoogleCastLanguageProvider
        {
            get;
        }

        /// <summary>
        /// Gets the converter used to convert a <see cref="IPlayableItem"/> with its <see cref="IGoogleCastMediaAsset"/> list into a <see cref="IGoogleCastPlayableItem"/>.
        /// </summary>
        protected virtual IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> PlayableItemToGoogleCastPlayableItemConverter
        {
            get;
        }

        protected virtual ILinkedMediaAssetRetrievalService LinkedMediaAssetService
        {
            get;
        }

        protected virtual IValueProvider<string> ReceiverApplicationIdProvider { get; }

        /// <inheritdoc />
        public IPlayer Create(CastDevice source)
        {
            // The player receives the providers themselves, so no language or receiver id value is
            // resolved at this point.
            IPlayer player = new GoogleCastPlayer(source
                , GoogleCastLanguageProvider
                , ReceiverApplicationIdProvider
                , PlayableItemToGoogleCastPlayableItemConverter
                , LinkedMediaAssetService);

            // Callers and GoogleCastDevice get the wrapper's result, not the raw GoogleCastPlayer.
            player = PlayerWrapper.Convert(player);

            return player;
        }
    }
}
