/*
 * A change-notifying access point that exposes only a name.
 */
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes
{

	public interface IAccessPoint : INotifyPropertyChanged
    {

        string Name { get; }

    }
}
