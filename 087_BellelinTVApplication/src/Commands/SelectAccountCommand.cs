/*
 * Adapts account selection onto a separate switch-account command. Validation is asked of the
 * supplied execution capability, and execution awaits the supplied command, wrapping its
 * ResponseModel in a SelectAccountResponseModel.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.CommandPattern;
using Bellelin.TV.Application.ResponseModels;
using static Bellelin.TV.Application.UseCases.SwitchAccountForUser;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
	public class SelectAccountCommand : BaseContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel>, ISelectAccountCommand
	{
		/// <summary>
		/// The command and its capability check arrive as two separate dependencies, and both are
		/// required.
		/// </summary>
		public SelectAccountCommand(Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAccount, ResponseModel> switchAccountCommand, Bellelin.Core.CommandPattern.IExecutionCapable<IAccount> switchAccountExecutionCapable)
		{
			SwitchAccountCommand = switchAccountCommand ?? throw new ArgumentNullException(nameof(switchAccountCommand));
			SwitchAccountExecutionCapable = switchAccountExecutionCapable ?? throw new ArgumentNullException(nameof(switchAccountExecutionCapable));
		}

		protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAccount, ResponseModel> SwitchAccountCommand { get; }
		protected virtual Bellelin.Core.CommandPattern.IExecutionCapable<IAccount> SwitchAccountExecutionCapable { get; }

		/// <summary>
		/// Validity is decided entirely by the switch-account capability for the wrapped account.
		/// </summary>
		protected override bool CanExecute(SelectAccountInputParameters parameter) => SwitchAccountExecutionCapable.CanExecute(parameter.Account);

		protected override async Task<SelectAccountResponseModel> Execute(SelectAccountInputParameters parameter, CancellationToken? cancellationToken = null)
		{
			// Only the account is passed on, and the returned ResponseModel is wrapped unchanged.
			var response = await SwitchAccountCommand.Execute(parameter.Account).ConfigureAwait(false);
			return new SelectAccountResponseModel(response);
		}

		/// <summary>
		/// Lets callers use a bare IAccount: it is wrapped in SelectAccountInputParameters and sent
		/// through the protected members, with CancellationToken.None for execution.
		/// </summary>
		bool ICommand<IAccount, Task<SelectAccountResponseModel>>.CanExecute(IAccount parameter)
		{
			return CanExecute(new SelectAccountInputParameters(parameter));
		}
		Task<SelectAccountResponseModel> ICommand<IAccount, Task<SelectAccountResponseModel>>.Execute(IAccount parameter)
		{
			return Execute(new SelectAccountInputParameters(parameter), CancellationToken.None);
		}
	}
}
