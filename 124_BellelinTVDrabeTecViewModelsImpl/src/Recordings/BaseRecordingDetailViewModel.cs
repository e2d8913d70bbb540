using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    /// <summary>
    /// Base view model for the details of a recording
    /// </summary>
    public abstract class BaseRecordingDetailViewModel
        :
        BaseNotifyPropertyChanged,
        IRecordingDetailViewModel
    {
        #region Properties



        /// <summary>
        /// Backing field property for <see cref="Id"/>
        /// </summary>
        private string _Id;

        /// <summary>
        /// Gets or sets the value of the id of the recording
        /// </summary>
        protected virtual string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Writes go through SetValue from BaseNotifyPropertyChanged rather than the field,
                // so the base class handles any change notification for Id.
                SetValue(ref _Id, value);
            }
        }

        #region Implementation of IRecordingDetailViewModel

        /// <summary>
        /// The interface only sets Id. Reading it stays with derived classes through the protected
        /// property. Assigning through Id rather than _Id lets an override see the value and keeps
        /// SetValue in the path.
        /// </summary>
        string IRecordingDetailViewModel.Id
        {
            set { Id = value; }
        }

        #endregion



        /// <summary>
        /// Backing field property for <see cref="Recording"/>
        /// </summary>
        private IRecording _Recording;

        /// <summary>
        /// Gets the value of the recording we want to show details of
        /// </summary>
        protected virtual IRecording Recording
        {
            get
            {
                return _Recording;
            }
            set
            {
                SetValue(ref _Recording, value);
            }
        }

        #region Implementation of IRecordingDetailViewModel

        /// <summary>
        /// Explicit implementation makes Recording read-only to interface callers. Derived classes
        /// can still replace it through the protected setter.
        /// </summary>
        IRecording IRecordingDetailViewModel.Recording
        {
            get { return Recording; }
        }

        #endregion



        /// <summary>
        /// Backing field property for <see cref="RecordingsInSeries"/>
        /// </summary>
        private ReadOnlyObservableCollection<IRecording> _RecordingsInSeries;

        /// <summary>
        /// Gets the list of recordings in the series the current recording belongs to
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IRecording> RecordingsInSeries
        {
            get
            {
                return _RecordingsInSeries;
            }
            set
            {
                SetValue(ref _RecordingsInSeries, value);
            }
        }

        #region Implementation of IRecordingDetailViewModel

        /// <summary>
        /// Consumers get a read-only collection. A derived class changes the list by assigning a
        /// whole new collection through the protected setter, which goes through SetValue.
        /// </summary>
        ReadOnlyObservableCollection<IRecording> IRecordingDetailViewModel.RecordingsInSeries
        {
            get { return RecordingsInSeries; }
        }

        #endregion



        /// <summary>
        /// Backing field property for <see cref="NumberOfRecordingsInSeries"/>
        /// </summary>
        private uint? _NumberOfRecordingsInSeries;

        /// <summary>
        /// Gets the number of recordings in the series the current recording belongs to (null if not a series recording)
        /// </summary>
        protected virtual uint? NumberOfRecordingsInSeries
        {
            get
            {
                return _NumberOfRecordingsInSeries;
            }
            set
            {
                SetValue(ref _NumberOfRecordingsInSeries, value);
            }
        }

        #region Implementation of IRecordingDetailViewModel

        /// <summary>
        /// Null means the recording is not part of a series. Zero is a distinct value and should
        /// not be used to mean the same thing.
        /// </summary>
        uint? IRecordingDetailViewModel.NumberOfRecordingsInSeries
        {
            get { return NumberOfRecordingsInSeries; }
        }

        #endregion


        /// <summary>
        /// Backing field property for <see cref="Errors"/>
        /// </summary>
        private ReadOnlyObservableCollection<IError> _Errors;


        /// <summary>
        /// Gets the list of errors of this view model.
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            // The constructor assigns nothing, so Errors stays null until a derived class sets it.
            // Interface callers may therefore read null.
            get { return _Errors; }
            set
            {
                SetValue(ref _Errors, value);
            }
        }

        #region Implementation of IRecordingDetailViewModel

        /// <summary>
        /// Gets the list of errors of this viewmodel
        /// </summary>
        ReadOnlyObservableCollection<IError> IRecordingDetailViewModel.Errors
        {
            get { return Errors; }
        }

        #endregion
        #endregion


        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseRecordingDetailViewModel"/> class.
        /// </summary>
        protected BaseRecordingDetailViewModel()
        {
        }

        #region Implementation of IRecordingDetailViewModel

        /// <summary>
        /// Loads the data asynchronously into the recording view model resulting in a view model that can be drawn
        /// on the screen
        /// </summary>
        protected abstract Task LoadData(CancellationToken? token = null);

        /// <summary>
        /// The token is passed on unchanged. When the caller gives no token, the derived LoadData
        /// receives null and must handle that case.
        /// </summary>
        Task IRecordingDetailViewModel.LoadData(CancellationToken? cancellationToken)
        {
            return LoadData(cancellationToken);
        }

        #endregion

        #endregion
    }
}
