/*
 * View model for one level of VOD categories: the write-only Id is its input, LoadData is
 * asynchronous, and parent, child categories and errors are readable.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    public interface IVODCategoryViewModel : INotifyPropertyChanged
    {
        string Id { set; }
        IVODCategory ParentCategory { get; }
        ReadOnlyObservableCollection<IVODCategory> ChildCategories { get; }
        ReadOnlyObservableCollection<IError> Errors { get; }
        Task LoadData(CancellationToken? cancellationToken = null);
    }
}
