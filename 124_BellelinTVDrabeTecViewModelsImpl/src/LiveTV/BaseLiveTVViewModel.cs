/*
 * Abstract base for a live TV view model that keeps channels, category filters, the selected
 * filter, errors and a loading flag in private fields, each written through SetValue from
 * BaseNotifyPropertyChanged. Subclasses read and replace these through protected virtual
 * properties. Callers reach them only through explicit ILiveTVViewModel members, which expose
 * getters for all but SelectedFilter, and that one is set-only there. Loading is left to the
 * abstract LoadData, to which the interface method hands its token unchanged. The app resume and
 * suspend calls from IViewModel forward to virtual hooks that do nothing unless overridden.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.LiveTV;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.LiveTV
{
    /// <summary>
    /// Implements <see cref="ILiveTVViewModel"/>.
    /// </summary>
    public abstract class BaseLiveTVViewModel : BaseNotifyPropertyChanged, ILiveTVViewModel
    {
        private ReadOnlyObservableCollection<IChannel> _Channels;
        private ReadOnlyObservableCollection<ICategoryFilter> _Categories;
        private CategoryFilterType _SelectedFilter;
        private bool _IsLoadingChannels;
        private ReadOnlyObservableCollection<IError> _Errors;

        #region Properties

        /// <summary>
        /// Gets the channels.
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IChannel> Channels
        {
            get
            {
                return _Channels;
            }
            set
            {
                // Collections are replaced as whole instances here, and SetValue receives the
                // field by reference so it can store the new one.
                SetValue(ref _Channels, value);
            }
        }

        /// <summary>
        /// Gets the currently assignable categories on which to filter.
        /// </summary>
        protected virtual ReadOnlyObservableCollection<ICategoryFilter> Categories
        {
            get
            {
                return _Categories;
            }
            set
            {
                SetValue(ref _Categories, value);
            }
        }

        /// <summary>
        /// Gets or sets the actively selected filter option.
        /// </summary>
        protected virtual CategoryFilterType SelectedFilter
        {
            get
            {
                return _SelectedFilter;
            }
            set
            {
                SetValue(ref _SelectedFilter, value);
            }
        }

        /// <summary>
        /// Gets a list of errors that occurred while we're supposed to show them to the user.
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get
            {
                return _Errors;
            }
            set
            {
                SetValue(ref _Errors, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether channels are being loaded.
        /// </summary>
        protected virtual bool IsLoadingChannels
        {
            get
            {
                return _IsLoadingChannels;
            }
            set
            {
                SetValue(ref _IsLoadingChannels, value);
            }
        }

        #endregion

        #region ILiveTVViewModel

        /// <summary>
        /// The interface offers only a getter, so outside callers cannot swap the collection. It
        /// reads through the virtual property, so a subclass override applies.
        /// </summary>
        ReadOnlyObservableCollection<ICategoryFilter> ILiveTVViewModel.Categories
        {
            get
            {
                return Categories;
            }
        }

        ReadOnlyObservableCollection<IChannel> ILiveTVViewModel.Channels
        {
            get
            {
                return Channels;
            }
        }

        /// <summary>
        /// Set-only on the interface. The value goes through the virtual SelectedFilter setter, so
        /// an overriding subclass sees every change made from outside.
        /// </summary>
        CategoryFilterType ILiveTVViewModel.SelectedFilter
        {
            set
            {
                SelectedFilter = value;
            }
        }

        ReadOnlyObservableCollection<IError> ILiveTVViewModel.Errors
        {
            get
            {
                return Errors;
            }
        }

        bool ILiveTVViewModel.IsLoadingChannels
        {
            get
            {
                return _IsLoadingChannels;
            }
        }

        /// <summary>
        /// A null token is passed on as it is, and handling it is left to the subclass's LoadData.
        /// </summary>
        Task ILiveTVViewModel.LoadData(CancellationToken? cancellationToken)
        {
            return LoadData(cancellationToken);
        }

        /// <summary>
        /// When a subclass calls this without an argument, the token is null rather than
        /// CancellationToken.None.
        /// </summary>
        protected abstract Task LoadData(CancellationToken? token = default);

        #endregion

        #region IViewModel

        void IViewModel.OnAppResumed()
        {
            OnAppResumed();
        }

        /// <summary>
        /// Empty by default, so subclasses override only the lifecycle events they need.
        /// </summary>
        protected virtual void OnAppResumed()
        {
        }

        void IViewModel.OnAppSuspending()
        {
            OnAppSuspending();
        }

        protected virtual void OnAppSuspending()
        {
        }

        #endregion
    }
}
