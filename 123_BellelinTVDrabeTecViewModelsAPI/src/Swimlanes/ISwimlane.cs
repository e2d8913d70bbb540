using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes
{

	/// <summary>
	/// One row of the hub; Layout decides how Items are drawn.
	/// </summary>
	public interface ISwimlane : INotifyPropertyChanged
    {

        /// <summary>
        /// Name/Title of the swimlane
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Defines how the swimlane should be shown in the UI
        /// </summary>
        SwimlaneLayout Layout { get; }

        /// <summary>
        /// Items of the swimlane
        /// </summary>
        ReadOnlyObservableCollection<ISwimlaneItem> Items { get; }
    }
}
