using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    /// <summary>
    /// The implementation of <see cref="IRecordingsSettingsViewModel"/>.
    /// </summary>
    public class RecordingsSettingsViewModel : BaseNotifyPropertyChanged, IRecordingsSettingsViewModel, IDisposable
    {
        #region Private fields

        /// <summary>
        /// Holds the quotas whose PropertyChanged events are currently subscribed, so the same
        /// instances can be unsubscribed before the list is replaced or on dispose.
        /// </summary>
        private IList<IRecordingQuota> _recordingQuotaList = new List<IRecordingQuota>();

        /// <summary>
        /// Keyed by LTCType, so a later quota with the same type overwrites the earlier entry
        /// instead of adding a second one.
        /// </summary>
        private IDictionary<LTCType, double?> _availableStorage = new Dictionary<LTCType, double?>();
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of <see cref="RecordingsSettingsViewModel"/>.
        /// </summary>
        /// <param name="recordingService">The <see cref="IRecordingService"/> used to get the <see cref="IRecordingQuota"/></param>
        /// <param name="userProvider">The <see cref="IValueProvider{T}"/> used to get the current user</param>
        public RecordingsSettingsViewModel(IRecordingService recordingService, IValueProvider<IUser> userProvider)
        {
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
        }

        #endregion
        #region Protected properties

        /// <summary>
        /// Gets the <see cref="IRecordingService"/> used to request the <see cref="IRecordingQuota"/> 
        /// </summary>
        protected IRecordingService RecordingService { get; }
        
        /// <summary>
        /// Gets the <see cref="IValueProvider{T}"/> used to provide the current <see cref="IUser"/>
        /// </summary>
        protected IValueProvider<IUser> UserProvider { get; }
        #endregion

        #region IRecordingsSettingsViewModel

        /// <summary>
        /// Gets a dictionary of <see cref="IRecordingQuota.LTCType"/> with the available storage ratio for that type
        /// </summary>
        protected virtual IDictionary<LTCType, double?> AvailableStorage
        {
            get => _availableStorage;
            set => SetValue(ref _availableStorage, value);
        }

        /// <summary>
        /// Load the necessary data
        /// </summary>
        protected virtual async Task LoadData(CancellationToken? token)
        {
            // The user is fetched before the quota request because the recording service needs it.
            var user = await UserProvider.GetValue(token).ConfigureAwait(false);
            var result = await RecordingService.GetRecordingQuotaList(user, token).ConfigureAwait(false);

            // A failed or missing result keeps the previous quota list, listeners and ratios
            // untouched.
            if (result is null ||
                !result.IsSuccessful)
                return;

            // Listeners must come off the old list before the field is replaced, otherwise the old
            // quotas would keep calling back into this instance.
            RemoveQuotaListeners();
            _recordingQuotaList = result.Result;
            AddQuotaListeners();

            // Ratios of types no longer in the new list stay in the dictionary, since entries are
            // only added or overwritten here.
            foreach (var recordingQuota in result.Result)
            {
                UpdateKeyWithrecordingQuota(recordingQuota);
            }
        }

        /// <summary>
        /// Implementation of <see cref="IDisposable"/> for the subclass
        /// </summary>
        protected virtual void Dispose()
        {
            // Detaches from every quota so they do not keep this view model alive after disposal.
            RemoveQuotaListeners();
        }

        private void RecordingQuotaOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to Quota or UsedQuota alter the ratio, so other property changes are
            // ignored.
            switch (e.PropertyName)
            {
                case nameof(IRecordingQuota.UsedQuota):
                case nameof(IRecordingQuota.Quota):
                    UpdateKeyWithrecordingQuota(sender as IRecordingQuota);
                    break;
            }
        }

        private void AddQuotaListeners()
        {
            foreach (var recordingQuota in _recordingQuotaList)
            {
                if (recordingQuota is INotifyPropertyChanged notifyingQuota)
                    notifyingQuota.PropertyChanged += RecordingQuotaOnPropertyChanged;
            }
        }

        private void RemoveQuotaListeners()
        {
            foreach (var recordingQuota in _recordingQuotaList)
            {
                if (recordingQuota is INotifyPropertyChanged notifyingQuota)
                    notifyingQuota.PropertyChanged -= RecordingQuotaOnPropertyChanged;
            }
        }

        private void UpdateKeyWithrecordingQuota(IRecordingQuota recordingQuota)
        {
            var value = CalculateAvailableStorage(recordingQuota);
            // A copy of the dictionary is edited and assigned through AvailableStorage's setter,
            // so PropertyChanged is raised for it here.
            var storage = new Dictionary<LTCType, double?>(AvailableStorage);
            if (storage.ContainsKey(recordingQuota.LTCType))
            {
                storage[recordingQuota.LTCType] = value;
                AvailableStorage = storage;
                return;
            }

            storage.Add(recordingQuota.LTCType, value);
            AvailableStorage = storage;
        }

        private double? CalculateAvailableStorage(IRecordingQuota recordingQuota)
        {
            // A null quota yields a null ratio, but the caller still reads its LTCType before
            // storing it.
            if (recordingQuota is null)
                return null;

            var quota = recordingQuota.Quota.TotalSeconds;
            var used = recordingQuota.UsedQuota.TotalSeconds;
            // A zero quota counts as no free storage, which also avoids dividing by zero.
            if (quota == 0)
                return 0;
            else
            {
                // Example: 3600 s quota with 900 s used gives 1 - 0.25 = 0.75; using more than the
                // quota would go negative and is clamped to 0.
                var remaining = 1 - used / quota;
                return remaining >= 0 ? remaining : 0;
            }
        }
        IDictionary<LTCType, double?> IRecordingsSettingsViewModel.AvailableStorage => AvailableStorage;
        Task IRecordingsSettingsViewModel.LoadData(CancellationToken? token) => LoadData(token);
        
        #endregion
        #region IDisposable

        void IDisposable.Dispose()
        {
            Dispose();
            // The instance has no finalizer of its own, so this only keeps derived types from
            // being finalized after an explicit dispose.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
