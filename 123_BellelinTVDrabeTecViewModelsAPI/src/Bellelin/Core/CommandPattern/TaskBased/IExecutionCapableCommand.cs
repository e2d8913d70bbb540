using System.ComponentModel;
using Bellelin.Core.ObserverPattern;

namespace Bellelin.Core.CommandPattern.TaskBased
{
	/// <summary>
	/// A <see cref="ICommand{TResult}"/> which also provides information about whether or not it can be executed.
	/// </summary>
	/// <typeparam name="TResult">The type of information returned by executing the command</typeparam>
	public interface IExecutionCapableCommand<TResult> : ICommand<TResult>, INotifyPropertyChanged
	{
		/// <summary>
		/// Implementers raise PropertyChanged when this changes, so bound controls can enable or
		/// disable the command.
		/// </summary>
		bool CanExecute { get; }
	}
}
