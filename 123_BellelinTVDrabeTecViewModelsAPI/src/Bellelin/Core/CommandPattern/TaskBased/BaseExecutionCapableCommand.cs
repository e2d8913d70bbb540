/*
 * Base for task-returning commands: subclasses implement the protected Execute and set CanExecute
 * through SetValue, while callers reach both only via the explicit interface members, which
 * forward here.
 */
using Bellelin.Core.ObserverPattern;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
	public abstract class BaseExecutionCapableCommand<TResult> : BaseNotifyPropertyChanged, IExecutionCapableCommand<TResult>
	{
		private bool _CanExecute;
		protected abstract Task<TResult> Execute(CancellationToken? cancellationToken);
		protected virtual bool CanExecute
		{
			get => _CanExecute;
			set => SetValue(ref _CanExecute, value);
		}

		/// <summary>
		/// Passes the token unchanged, including null, to the subclass's Execute.
		/// </summary>
		Task<TResult> ICommand<TResult>.Execute(CancellationToken? cancellationToken)
		{
			return Execute(cancellationToken);
		}

		bool IExecutionCapableCommand<TResult>.CanExecute
		{
			get => CanExecute;
		}
	}
}
