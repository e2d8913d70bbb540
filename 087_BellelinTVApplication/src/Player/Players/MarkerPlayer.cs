/*
 * Wraps an existing player and passes each stream marker it raises to one streaming-protocol
 * service (HLS, HSS or MPD). Each constructor stores one service and then calls Initialize.
 * Initialize hooks HandleRecievedMarker to the wrapped player's HandleMarker event, but only if
 * that player can be converted to an IEventPlayer. The finalizer removes the same subscription.
 */
using System;
using Bellelin.Player.API;
using Bellelin.TV.Core;
using Bellelin.TV.StreamMarkerHandlingService.Services;

namespace Bellelin.TV.Application.Player.Players
{
    /// <summary>
    /// Carries the marker text from the wrapped player's HandleMarker event to
    /// HandleRecievedMarker.
    /// </summary>
    public class MarkerEventArgs : EventArgs
    {
        #region Private Fields

        private readonly string _event;

        #endregion

        #region Constructors

        public MarkerEventArgs(string Event)
        {
            _event = Event;
        }

        #endregion

        #region Public Properties

        public virtual string Event => _event;

        #endregion
    }

    public class MarkerPlayer : Bellelin.Player.Player
    {
        #region Private Properties

        /// <summary>
        /// Only one of these three is set, by whichever constructor was used; the other two stay
        /// null.
        /// </summary>
        private IPlayerHLSService HLSService;
        private IPlayerHSSService HSSService;
        private IPlayerMPDService MPDService;

        #endregion

        #region Finalizers

        /// <summary>
        /// Detaches from the wrapped player's marker event only when the garbage collector
        /// finalizes this instance.
        /// </summary>
        ~MarkerPlayer()
        {
            var decoratedObject = DecoratedObject.ConvertDecorating<IPlayer, IEventPlayer>();
            if (decoratedObject != null) decoratedObject.HandleMarker -= HandleRecievedMarker;
        }

        #endregion

        #region Constructors

        public MarkerPlayer(IPlayer player, IPlayerHLSService hLSService) : base(player)
        {
            HLSService = hLSService ?? throw new ArgumentNullException(nameof(hLSService));
            Initialize();
        }

        public MarkerPlayer(IPlayer player, IPlayerHSSService hSSService) : base(player)
        {
            HSSService = hSSService ?? throw new ArgumentNullException(nameof(hSSService));
            Initialize();
        }

        public MarkerPlayer(IPlayer player, IPlayerMPDService mPDService) : base(player)
        {
            MPDService = mPDService ?? throw new ArgumentNullException(nameof(mPDService));
            Initialize();
        }

        /// <summary>
        /// If the wrapped player does not convert to IEventPlayer, nothing is subscribed and no
        /// markers are ever passed on.
        /// </summary>
        protected virtual void Initialize()
        {
            var decoratedObject = DecoratedObject.ConvertDecorating<IPlayer, IEventPlayer>();
            if (decoratedObject != null) decoratedObject.HandleMarker += HandleRecievedMarker;
        }
        #endregion        

        #region Private Methods

        /// <summary>
        /// The null checks skip the services that were not supplied at construction, so the marker
        /// text reaches only the one service that was given.
        /// </summary>
        private void HandleRecievedMarker(IPlayer sender, MarkerEventArgs e)
        {
            if (HLSService != null)
                HLSService.HandleMarker(e.Event);

            if (HSSService != null)
                HSSService.HandleMarker(e.Event);

            if (MPDService != null)
                MPDService.HandleMarker(e.Event);
        }
        #endregion
    }
}
