using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes
{
    /// <summary>
    /// Specialized Swimlane item to enable item -> access point navigation
    /// </summary>
    public interface INavigationSwimlaneItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Access point to navigate to
        /// </summary>
        string ContentId { get; }
    }
}
