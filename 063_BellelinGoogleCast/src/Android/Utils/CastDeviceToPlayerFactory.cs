/*
 * Builds one IPlayer per CastDevice. Each call constructs a GoogleCastPlayer from the device plus
 * the shared language provider, receiver application id provider and playable item converter. That
 * player is then passed through the player wrapper converter, and the wrapper's output is what
 * callers receive. Nothing is cached, so two calls for the same device yield two separate players.
 */
using System;
using Android.Gms.Cast;

using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;

using Bellelin.Player.API;
using Bellelin.GoogleCast.Discovery;
using Bellelin.GoogleCast.Player.Android;


namespace Bellelin.GoogleCast.Android.Utils
{
    /// <summary>
    /// CastDevice To Player Factory
    /// </summary>
    public class CastDeviceToPlayerFactory : IFactory<CastDevice, IPlayer>
    {
        /// <summary>
        /// Applied to every newly created player. Its result, not the bare GoogleCastPlayer, is
        /// what Create returns.
        /// </summary>
        private readonly IConverter<IPlayer, IPlayer> _PlayerWrapper;
        private readonly IValueProvider<GoogleCastLanguageType> _GoogleCastLanguageProvider;
        private readonly IValueProvider<string> _ReceiverApplicationIdProvider;
        private readonly IConverter<IPlayableItem, IGoogleCastPlayableItem> _PlayableItemToGoogleCastPlayableItemConverter;

        /// <summary>
        /// Cast Device To Player Factory
        /// </summary>
        /// <param name="playerWrapper">Player Wrapper</param>
        /// <param name="googleCastLanguageProvider">Google Cast Language Provider</param>
        /// <param name="receiverApplicationIdProvider">Receiver ApplicationId Provider</param>
        /// <param name="PlayableItemToGoogleCastPlayableItemConverter">Playable To GoogleCast Playable Item Converter</param>
		public CastDeviceToPlayerFactory(
            IConverter<IPlayer, IPlayer> playerWrapper,
            IValueProvider<GoogleCastLanguageType> googleCastLanguageProvider,
            IValueProvider<string> receiverApplicationIdProvider,
            IConverter<IPlayableItem, IGoogleCastPlayableItem> PlayableItemToGoogleCastPlayableItemConverter)
        {
            // All four dependencies are checked here, so a null argument fails when the factory is
            // constructed rather than on the first Create.
            _PlayerWrapper = playerWrapper ?? throw new ArgumentNullException(nameof(playerWrapper));
            _GoogleCastLanguageProvider = googleCastLanguageProvider ?? throw new ArgumentNullException(nameof(googleCastLanguageProvider));
            _ReceiverApplicationIdProvider = receiverApplicationIdProvider ?? throw new ArgumentNullException(nameof(receiverApplicationIdProvider));
            _PlayableItemToGoogleCastPlayableItemConverter = PlayableItemToGoogleCastPlayableItemConverter ?? throw new ArgumentNullException(nameof(PlayableItemToGoogleCastPlayableItemConverter));
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="source">CastDevice</param>
        public IPlayer Create(CastDevice source)
        {
            // All players from this factory share these provider and converter instances. Only the
            // CastDevice differs per call.
            IPlayer player = new GoogleCastPlayer(source, _GoogleCastLanguageProvider, _ReceiverApplicationIdProvider, _PlayableItemToGoogleCastPlayableItemConverter);
            // If the wrapper returns a decorator, GoogleCastDevice.OriginalPlayer peels the layers
            // away to get back to this GoogleCastPlayer.
            player = _PlayerWrapper.Convert(player);
            return player;
        }
    }
}
