/*
 * Three commands that each request one show case type (library, shop or TV) from the show case
 * service and pass the fetched result on to a decorated result command. Execute starts the request
 * and does not wait for it. The forwarding is the callback handed to ContinueTask on a
 * TaskCompletionSource created for that call. CanExecute always returns true, so every Execute
 * starts a new request.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Commands.ShowCase;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;


namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// A command for getting the library show case.
	/// </summary>
	public class GetLibraryShowCaseCommand : BaseDecoratorPattern<IGetLibraryShowCaseResultCommand>,  IGetLibraryShowCaseCommand
	{
		readonly IShowCaseService _ShowCaseService;

		public GetLibraryShowCaseCommand(IGetLibraryShowCaseResultCommand decoratedObject, IShowCaseService showCaseService) : base(decoratedObject)
		{
			this._ShowCaseService = showCaseService ?? throw new ArgumentNullException(nameof(showCaseService));
		}

		/// <summary>
		/// Implemented explicitly, so CanExecute and Execute are reachable only through the
		/// ICommand interface.
		/// </summary>
		bool ICommand.CanExecute()
		{
			return true;
		}

		void ICommand.Execute()
		{
			if (((ICommand)this).CanExecute())
			{
				var tcs = new TaskCompletionSource<bool>();

				// The only difference between the three commands is the show case type requested
				// here: Library, Shop or TV.
				var showCaseTask = _ShowCaseService.GetShowCase(ShowCaseType.Library);

				tcs.ContinueTask(showCaseTask, () =>
				{
					// The task's value is itself a result wrapper, and its inner Result is what
					// the decorated result command receives.
					DecoratedObject?.Execute(showCaseTask.Result.Result);
				});
			}
		}
	}

	/// <summary>
	/// A command for getting the store show case.
	/// </summary>
	public class GetStoreShowCaseCommand : BaseDecoratorPattern<IGetStoreShowCaseResultCommand>, IGetStoreShowCaseCommand
	{
		readonly IShowCaseService _ShowCaseService;

		public GetStoreShowCaseCommand(IGetStoreShowCaseResultCommand decoratedObject, IShowCaseService showCaseService) : base(decoratedObject)
		{
			this._ShowCaseService = showCaseService ?? throw new ArgumentNullException(nameof(showCaseService));
		}

		bool ICommand.CanExecute()
		{
			return true;
		}

		void ICommand.Execute()
		{
			if (((ICommand)this).CanExecute())
			{
				var tcs = new TaskCompletionSource<bool>();

				var showCaseTask = _ShowCaseService.GetShowCase(ShowCaseType.Shop);

				tcs.ContinueTask(showCaseTask, () =>
				{
					DecoratedObject?.Execute(showCaseTask.Result.Result);
				});
			}
		}
	}

	/// <summary>
	/// A command for getting the TV show case.
	/// </summary>
	public class GetTVShowCaseCommand : BaseDecoratorPattern<IGetTVShowCaseResultCommand>,  IGetTVShowCaseCommand
	{
		readonly IShowCaseService _ShowCaseService;

		public GetTVShowCaseCommand(IGetTVShowCaseResultCommand decoratedObject, IShowCaseService showCaseService) : base(decoratedObject)
		{
			this._ShowCaseService = showCaseService ?? throw new ArgumentNullException(nameof(showCaseService));
		}

		bool ICommand.CanExecute()
		{
			return true;
		}

		void ICommand.Execute()
		{
			if (((ICommand)this).CanExecute())
			{
				var tcs = new TaskCompletionSource<bool>();

				var showCaseTask = _ShowCaseService.GetShowCase(ShowCaseType.TV);

				tcs.ContinueTask(showCaseTask, () =>
				{
					DecoratedObject?.Execute(showCaseTask.Result.Result);
				});
			}
		}
	}
}
