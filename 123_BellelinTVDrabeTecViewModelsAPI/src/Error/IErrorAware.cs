/*
 * Marks an object exposing a mutable, observable list of errors.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Error
{
	public interface IErrorAware : INotifyPropertyChanged
	{
		ObservableCollection<IError> Errors { get; }
	}
}
