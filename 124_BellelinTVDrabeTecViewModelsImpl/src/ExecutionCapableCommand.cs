using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
	internal class ExecutionCapableCommand : BaseExecutionCapableCommand<IError>
	{
		private readonly Func<CancellationToken?, Task<IError>> _ExecuteFunc;
		private readonly Func<bool> _DetermineCanExecute;

		public ExecutionCapableCommand(Func<CancellationToken?, Task<IError>> executeFunc, Func<bool> determineCanExecute)
		{
			_DetermineCanExecute = determineCanExecute ?? throw new ArgumentNullException(nameof(determineCanExecute));
			_ExecuteFunc = executeFunc ?? throw new ArgumentNullException(nameof(executeFunc));

			// Seeds CanExecute from the predicate so the command reports its state before the
			// first Execute; later changes are only seen after DetermineCanExecute is called
			// again.
			DetermineCanExecute();
		}

		protected override async Task<IError> Execute(CancellationToken? cancellationToken)
		{
			try
			{
				//1/1 If CanExecute is True the base behaviour of the method can be executed
				//	Note:
				//		Only because CanExecute it true doesn't mean the method wil not throw an Exeption.
				//		That is why the try ... catch is nedded.
				if (CanExecute)
				{
					// Whatever error value the action returns is passed through unchanged.
					IError error = await _ExecuteFunc(cancellationToken).ConfigureAwait(false);
					return error;
				}

				//1/2 If CanExecute is False the specific code can not be executed.
				{
					IError error = new Error.Error("The command can not be executed.");
					return error;
				}
			}
			catch (Exception exception)
			{
				// Any exception from the action, including one thrown while awaiting it, becomes
				// an Exception-typed error, so callers get an error value instead of a throw.
				IError error = new Error.Error("An error occured during executing of the command.", ErrorType.Exception, exception);
				return error;
			}
		}

		internal void DetermineCanExecute()
		{
			// Re-runs the supplied predicate; an exception from it is not caught here.
			CanExecute = _DetermineCanExecute();
		}
	}
}
