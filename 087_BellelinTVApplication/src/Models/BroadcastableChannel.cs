namespace Bellelin.TV.Application.Models
{
    using System.ComponentModel;

    using Bellelin.TV.DomainModel;

    /// <summary>
    /// Decorates a channel so that broadcast is always enabled and its current airing is always
    /// exposed as watchable.
    /// </summary>
    public class BroadcastableChannel : ChannelDecoratorBase
    {
        public BroadcastableChannel(IChannel decoratedChannel)
            : base(decoratedChannel)
        {
            this.UpdateCurrentAiring();
        }

        protected override bool IsBroadcastEnabled => true;

        protected override IAiring CurrentAiring => this._CurrentAiring;

        /// <summary>
        /// The airing is refreshed before the base handler forwards the notification, so listeners
        /// read the new wrapped airing.
        /// </summary>
        protected override void HandleDecoratingPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == nameof(this.CurrentAiring))
            {
                this.UpdateCurrentAiring();
            }

            base.HandleDecoratingPropertyChanged(sender, args);
        }

        private void UpdateCurrentAiring()
        {
            var currentAiring = base.CurrentAiring;

            // An airing that is already wrapped is not wrapped again, but then the cached value is
            // not updated.
            if (currentAiring is BroadcastableAiring)
            {
                return;
            }

            this._CurrentAiring = currentAiring != null ? new BroadcastableAiring(currentAiring) : null;
        }

        private IAiring _CurrentAiring;
    }
}
