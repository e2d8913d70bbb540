/*
 * Runs the switch-account-for-user use case as a contextual command that takes an IAccount. The
 * constructor holds the user provider, account storage, reporting service and client identifier
 * provider, and each execution hands all four to a new SwitchAccountForUser along with the account
 * and token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.UseCases;
using static Bellelin.TV.Application.UseCases.SwitchAccountForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;

namespace Bellelin.TV.Application.Commands
{
	public class SwitchAccountForUserCommand : BaseContextualCommand<IAccount, ResponseModel>, ISwitchAccountForUserCommand
	{
		/// <summary>
		/// Kept as private fields, unlike the protected virtual properties below, so subclasses
		/// cannot replace them.
		/// </summary>
		private readonly IReportingService _DataCollectionReportingService;
		private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

		public SwitchAccountForUserCommand(IValueProvider<IUser> readOnlyUserProvider, IAccountStorage accountStorage, IReportingService dataCollectionReportingService, IValueProvider<ClientIdentifier> clientIdentifierProvider)
		{
			ReadOnlyUserProvider = readOnlyUserProvider;
			AccountStorage = accountStorage;
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

		protected virtual IValueProvider<IUser> ReadOnlyUserProvider { get; }
		protected virtual IAccountStorage AccountStorage { get; }

		/// <summary>
		/// Any non-null account passes, and no other property of it is checked here.
		/// </summary>
		protected override bool CanExecute(IAccount context) => context != null;
		/// <summary>
		/// A fresh use case instance per call means no state carries between executions here, and
		/// the cancellation token, which may be null, is forwarded as is.
		/// </summary>
		protected override Task<ResponseModel> Execute(IAccount context, CancellationToken? cancellationToken) => new SwitchAccountForUser(ReadOnlyUserProvider, AccountStorage, _DataCollectionReportingService, _ClientIdentifierProvider).Execute(context, cancellationToken);
	}
}
