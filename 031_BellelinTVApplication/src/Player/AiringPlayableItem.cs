/*
 * Wraps an airing as a playable item whose forward and backward seek permissions both follow the
 * airing's CanReplay value, and raises change notifications for both whenever CanReplay changes.
 */
using System.ComponentModel;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Player
{
    public class AiringPlayableItem : DomainModelPlayableItem<IAiring>
    {
        public AiringPlayableItem(IAiring airing)
            : base(airing)
        {
            IAiring airingModel = DomainModel;
            // The base constructor already rejects null; the explicit cast throws if the airing
            // does not implement INotifyPropertyChanged.
            if (airingModel != null) ((INotifyPropertyChanged)airingModel).PropertyChanged += PropertyChangedHandler;
        }

        protected virtual void PropertyChangedHandler(object sender, PropertyChangedEventArgs eventArgs)
        {
            string propName = eventArgs.PropertyName;
            if (propName == nameof(IAiring.CanReplay))
            {
                OnPropertyChanged(nameof(SeekForwardAllowed));
                OnPropertyChanged(nameof(SeekBackwardAllowed));
            }
        }

        /// <summary>
        /// A null CanReplay counts as false, so seeking stays blocked until the airing reports a
        /// value.
        /// </summary>
        public virtual bool SeekForwardAllowed => DomainModel.CanReplay.GetValueOrDefault(false);

        public virtual bool SeekBackwardAllowed => DomainModel.CanReplay.GetValueOrDefault(false);
    }
}
