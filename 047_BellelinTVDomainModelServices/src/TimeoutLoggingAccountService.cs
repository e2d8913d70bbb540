using Bellelin.API;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// A service providing methods to access accounts and their data but which logs timeout exceptions.
	/// </summary>
	public class TimeoutLoggingAccountService : IAccountService, IDecorator<IAccountService>
	{
		/// <summary>
		/// An <see cref="ILogService{T}" /> to log <see cref="TaskTimeoutException" />s.
		/// </summary>
		protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

		/// <summary>
		/// The decorated <see cref="IAccountService" /> containing
		/// the actual service logic.
		/// </summary>
		protected virtual IAccountService DecoratedObject { get; }

		/// <summary>
		/// The decorated <see cref="IAccountService" /> containing
		/// the actual service logic.
		/// </summary>
		IAccountService IDecorator<IAccountService>.DecoratedObject => DecoratedObject;

		/// <summary>
		/// The <see cref="IInterventionHandler{TContext,TResult}" /> handling the interventions of
		/// the <see cref="IAccountService.GetAccounts" /> method when a <see cref="TaskTimeoutException" />
		/// occurs.
		/// </summary>
		protected virtual IInterventionHandler<IUser, IDomainModelResult<ICollection<IAccount>>> GetAccountsInterventionHandler { get; }

		/// <summary>
		/// Constructs the <see cref="TimeoutLoggingAccountService" />.
		/// </summary>
		/// <param name="decoratedObject">
		/// The decorated <see cref="IAccountService" /> containing
		/// the actual service logic.
		/// </param>
		/// <param name="timeoutProvider">
		/// The <see cref="IValueProvider{TResult}" /> providing the timeout duration.
		/// </param>
		/// <param name="timeoutExceptionLogService">
		/// The <see cref="ILogService{T}" /> to log <see cref="TaskTimeoutException" />s.
		/// </param>
		public TimeoutLoggingAccountService(
			IAccountService decoratedObject,
			IValueProvider<TimeSpan> timeoutProvider,
			ILogService<TaskTimeoutException> timeoutExceptionLogService
		)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

			// The handler is built from the provider, the interface type and the method name;
			// timeoutProvider itself is passed on without a null check here.
			GetAccountsInterventionHandler = new TimeoutInterventionHandler<IUser, IDomainModelResult<ICollection<IAccount>>>(
				timeoutProvider,
				typeof(IAccountService),
				nameof(IAccountService.GetAccounts)
			);

			TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
		}

		/// <summary>
		/// Retrieves the list of accounts mapped to the passed user.
		/// </summary>
		/// <param name="user">The user on which the accounts are searched.</param>
		/// <returns>The list of accounts mapped to the passed user.</returns>
		public virtual async Task<IDomainModelResult<ICollection<IAccount>>> GetAccounts(IUser user)
		{
			try
			{
				// Only TaskTimeoutException is turned into a result below; any other exception
				// from the decorated service or the handler propagates to the caller unchanged.
				return await Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention
					.PerformOperationWithIntervention(
						user,
						GetAccountsInterventionHandler,
						(u, t) => DecoratedObject
							.GetAccounts(u)
					)
					.ConfigureAwait(continueOnCapturedContext: false);
			}
			catch (TaskTimeoutException exception)
			{
				// The timeout is logged before the error result is built, so every timeout leaves
				// a log entry even though the caller receives a normal result object.
				TimeoutExceptionLogService.Log(exception);

				// Callers receive an error result with code Timeout in place of an exception,
				// which makes a timeout indistinguishable in shape from other domain failures.
				return new DomainModelResult<ICollection<IAccount>>(new Error
				{
					Code = ErrorCode.Timeout,
					Details = "Timeout on accounts service hit."
				});
			}
		}
	}
}
