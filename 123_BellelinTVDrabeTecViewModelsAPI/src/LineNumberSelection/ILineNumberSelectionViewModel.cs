using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection
{
    /// <summary>
    /// ViewModel for the LineNumberSelectionPage 
    /// </summary>
    public interface ILineNumberSelectionViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The token is required here, though it may be passed as null.
        /// </summary>
        Task LoadData(System.Threading.CancellationToken? token);

        /// <summary>
        /// List of user account line number
        /// </summary>
        ReadOnlyObservableCollection<LineNumber> LineNumbers { get; }

        /// <summary>
        /// The line number selected by the user.
        /// </summary>
        LineNumber LineNumber { get; set; }

        /// <summary>
        /// Command that applies the chosen line number; a failure comes back as an IError, not as
        /// an exception.
        /// </summary>
        IExecutionCapableCommand<IError> SelectLineNumberCommand { get; }
        /// <summary>
        /// Read-only view; the view model alone adds or removes errors.
        /// </summary>
        ReadOnlyObservableCollection<IError> Errors { get; }
    }
}
