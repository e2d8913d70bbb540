/*
 * Decorates an account service so that GetAccounts runs under a timeout intervention. If the
 * intervention raises TaskTimeoutException, the exception is logged and callers get a domain
 * result carrying an ExternalTimeout error instead of an exception. Any other exception passes
 * through unchanged.
 */
namespace Bellelin.TV.DomainModelServices
{
	using Bellelin.API;
	using Bellelin.Core.DecoratorPattern;
	using Bellelin.Core.Diagnostics;
	using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.Core.TaskBased;
	using Bellelin.TV.Core.TaskTimeouts;
	using Bellelin.TV.DomainModel;
	using Bellelin.TV.DomainModelServiceDefinition;
	using System;
	using Error = Bellelin.API.Error;
	using ErrorCode = Bellelin.API.ErrorCode;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	public class TimeoutLoggingAccountService
	: IAccountService, IDecorator<IAccountService>	
	{
		protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }
		protected virtual IAccountService DecoratedObject { get; }
		IAccountService IDecorator<IAccountService>.DecoratedObject => this.DecoratedObject;

		protected virtual IInterventionHandler<IUser, IDomainModelResult<ICollection<IAccount>>> GetAccountsInterventionHandler { get; }

		public TimeoutLoggingAccountService( IAccountService decoratedObject
		                                   , IValueProvider<TimeSpan> timeoutProvider
		                                   , ILogService<TaskTimeoutException> timeoutExceptionLogService )
		{
			this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException( nameof( decoratedObject ) );
			// One handler is built per instance from the timeout provider and is labelled with the
			// interface type and method name; timeoutProvider itself is not null-checked here.
			this.GetAccountsInterventionHandler = new TimeoutInterventionHandler<IUser, IDomainModelResult<ICollection<IAccount>>>( timeoutProvider, typeof( IAccountService ), nameof( IAccountService.GetAccounts ) );
			this.TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException( nameof( timeoutExceptionLogService ) );
		}

		public virtual async Task<IDomainModelResult<ICollection<IAccount>>> GetAccounts( IUser user )
		{
			try
			{
				// The lambda does not pass on the token it is given, because the decorated
				// GetAccounts only takes a user.
				return await Intervention.PerformOperationWithIntervention<IUser, IDomainModelResult<ICollection<IAccount>>>(
					user,
					this.GetAccountsInterventionHandler,
					( u, token ) => this.DecoratedObject.GetAccounts( u ), null ).ConfigureAwait( false );
			}
			catch ( TaskTimeoutException e ) // Convert timeout exception
			{
				this.TimeoutExceptionLogService.Log( e );
				// Timeouts become an ordinary error result, so callers handle them the same way as
				// other failed results.
				return new DomainModelResult<ICollection<IAccount>>( new Error { Code = ErrorCode.ExternalTimeout, Details = "Timeout on accounts service hit." } );
			}
		}
	}
}
