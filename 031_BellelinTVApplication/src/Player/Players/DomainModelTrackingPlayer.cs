/*
 * Extends DomainModelPlayer by writing each reshaped playback position back into the loaded domain
 * model, so a model implementing ILastViewedPositionModel keeps its last viewed position current.
 */
namespace Bellelin.TV.Application.Player.Players
{
    using System;
    using Bellelin.Core;

    using Bellelin.Player.API;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.TimeServices;
    using Bellelin.TV.DomainModel;
    using Bellelin.Core.Observer;

    public class DomainModelTrackingPlayer : DomainModelPlayer
    {
        #region Constructors

        public DomainModelTrackingPlayer(IPlayer player, IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter, IReadOnlyTimeService<DateTime> timeService) : base(player, playableItemToDomainModelConverter, timeService)
        {
            this.SetMediaPositionRetrievableObserver();
        }

        #endregion //Constructors

        #region Private methods

        private void SetMediaPositionRetrievableObserver()
        {
            if (this.IsMediaPositionRetrievable == false)
            {
                return;
            }

            // This reads the derived MediaPosition, so a channel with a current airing stores the
            // clock-based offset. The subscription is not kept, and its completion and errors are
            // ignored.
            this.MediaPosition.Subscribe(new Observer<TimeSpan>(elapsedTime =>
            {
                if (this.DomainModel is ILastViewedPositionModel lastViewedPositionModel)
                {
                    lastViewedPositionModel.LastViewedPosition = elapsedTime;
                }
            }
            , () => { }
            , exception => { }));
        }

        #endregion //Private methods
    }
}
