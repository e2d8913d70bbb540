/*
 * View model for a category's VOD items: Category is read-write, LoadData is asynchronous, and
 * items and errors are read-only observable collections.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    public interface IVODCategoryItemsViewModel : INotifyPropertyChanged
    {
        IVODCategory Category { get; set; }
        ReadOnlyObservableCollection<IVOD> CategoryItems { get; }
        ReadOnlyObservableCollection<IError> Errors { get; }
        Task LoadData(CancellationToken? cancellationToken = null);
    }
}
