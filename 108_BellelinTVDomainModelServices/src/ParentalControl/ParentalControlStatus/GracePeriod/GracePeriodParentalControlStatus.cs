using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.GracePeriod
{
    /// <summary>
    /// Parental control status that starts enabled. Disable (after a correct PIN) turns the lock off
    /// for the grace period from the provider; when it has passed the lock is enabled again. A grace
    /// period of zero or less sets no timer: the lock then stays off until Enable is called. Enable,
    /// or a later Disable, cancels a pending re-enable.
    /// </summary>
    public class GracePeriodParentalControlStatus : IParentalControlStatus
    {
        private readonly object _Lock = new object();
        private bool _IsEnabled = true;
        private int _Generation;

        public GracePeriodParentalControlStatus(IValueProvider<TimeSpan> gracePeriodProvider)
        {
            GracePeriodProvider = gracePeriodProvider ?? throw new ArgumentNullException(nameof(gracePeriodProvider));
        }

        protected virtual IValueProvider<TimeSpan> GracePeriodProvider { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler ParentalControlSettingsChanged;

        public virtual bool IsEnabled
        {
            get { lock (_Lock) return _IsEnabled; }
        }

        public virtual void Enable()
        {
            lock (_Lock)
            {
                _Generation++;
            }

            SetIsEnabled(true);
        }

        public virtual void Disable()
        {
            int generation;
            lock (_Lock)
            {
                generation = ++_Generation;
            }

            SetIsEnabled(false);
            _ = EnableAfterGracePeriod(generation);
        }

        public virtual void OnParentalControlSettingsChanged()
        {
            ParentalControlSettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Waits for the grace period and enables the lock again, unless Enable or Disable was
        /// called meanwhile (the generation changed).
        /// </summary>
        protected virtual async Task EnableAfterGracePeriod(int generation)
        {
            TimeSpan gracePeriod;
            try
            {
                gracePeriod = await GracePeriodProvider.GetValue().ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Without a known grace period the lock is enabled again at once.
                if (IsCurrent(generation))
                {
                    Enable();
                }

                return;
            }

            if (gracePeriod <= TimeSpan.Zero)
            {
                return;
            }

            await Task.Delay(gracePeriod).ConfigureAwait(false);

            if (IsCurrent(generation))
            {
                Enable();
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool IsCurrent(int generation)
        {
            lock (_Lock)
            {
                return _Generation == generation;
            }
        }

        private void SetIsEnabled(bool value)
        {
            bool changed;
            lock (_Lock)
            {
                changed = _IsEnabled != value;
                _IsEnabled = value;
            }

            if (changed)
            {
                OnPropertyChanged(nameof(IsEnabled));
            }
        }
    }
}
