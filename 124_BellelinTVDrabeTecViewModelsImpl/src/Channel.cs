/*
 * Base view model for a channel: protected setters hold the values, and explicit IChannel members
 * expose them read-only. Derived adapters such as ChannelToChannelAdapter fill these values from a
 * domain channel.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class Channel : BaseNotifyPropertyChanged,
                             IChannel
    {
        #region Fields

        private IStation _Station;
        private int? _DisplayNumber;
        private bool _IsHd;
        private bool _IsWatchableOnOTT;
        private bool _IsWatchableOnSTB;
        /// <summary>
        /// IsNpvrEnabled is internal and is not among the IChannel members shown here, so only code
        /// in this assembly reads it.
        /// </summary>
        private bool? _IsNpvrEnabled;

        #endregion

        #region Properties

        protected virtual IStation Station
        {
            get { return _Station; }
            set { SetValue(ref _Station, value, () => Station); }
        }

        protected virtual int? DisplayNumber
        {
            get { return _DisplayNumber; }
            set { SetValue(ref _DisplayNumber, value, () => DisplayNumber); }
        }

        protected virtual bool IsHD
        {
            get { return _IsHd; }
            set { SetValue(ref _IsHd, value, () => IsHD); }
        }

        protected virtual bool IsWatchableOnOTT
        {
            get { return _IsWatchableOnOTT; }
            set { SetValue(ref _IsWatchableOnOTT, value, () => IsWatchableOnOTT); }
        }

        protected virtual bool IsWatchableOnSTB
        {
            get { return _IsWatchableOnSTB; }
            set { SetValue(ref _IsWatchableOnSTB, value, () => IsWatchableOnSTB); }
        }

        internal virtual bool? IsNpvrEnabled
        {
            get { return _IsNpvrEnabled; }
            set { SetValue(ref _IsNpvrEnabled, value, () => IsNpvrEnabled); }
        }

        #endregion

        #region IChannel Implementation

        IStation IChannel.Station
        {
            get { return Station; }
        }

        int? IChannel.DisplayNumber
        {
            get { return DisplayNumber; }
        }

        /// <summary>
        /// The plain bool properties convert implicitly to bool?, so IsHD, IsWatchableOnOTT and
        /// IsWatchableOnSTB are never null through IChannel; of the values exposed, only
        /// DisplayNumber and Station can be null.
        /// </summary>
        bool? IChannel.IsHD
        {
            get { return IsHD; }
        }

        bool? IChannel.IsWatchableOnOTT
        {
            get { return IsWatchableOnOTT; }
        }

        bool? IChannel.IsWatchableOnSTB
        {
            get { return IsWatchableOnSTB; }
        }

        #endregion
    }
}
