/*
 * Wraps an ISubscriptionService so each query runs through a timeout intervention handler, and
 * timeouts become domain errors instead of exceptions. The constructor builds one handler per
 * method from the same timeout provider, tagging each with the interface type and method name.
 * Each public call hands the account, handler, decorated method and token to the intervention
 * helper. The resulting task goes to HandleTimeoutExceptions, which logs a TaskTimeoutException
 * and returns an error result.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
	public class TimeoutLoggingSubscriptionService : ISubscriptionService, IDecorator<ISubscriptionService>
	{
		/// <summary>
		/// Explicit implementation exposes the protected property to code holding the IDecorator
		/// interface.
		/// </summary>
		ISubscriptionService IDecorator<ISubscriptionService>.DecoratedObject => this.DecoratedObject;
		
		protected virtual ISubscriptionService DecoratedObject { get; }
		protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

		protected virtual IInterventionHandler<IAccount, IDomainModelResult<ICollection<ISubscription>>> GetSubscriptionsInterventionHandler { get; }
		protected virtual IInterventionHandler<IAccount, IDomainModelResult<IFeatureSubscription>> GetFeatureSubscriptionInterventionHandler { get; }
		

		public TimeoutLoggingSubscriptionService( ISubscriptionService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService )
		{
			this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException( nameof( decoratedObject ) );
			
			// Both handlers share one timeout provider, so both methods draw their timeout from
			// the same source.
			this.GetSubscriptionsInterventionHandler = new TimeoutInterventionHandler<IAccount, IDomainModelResult<ICollection<ISubscription>>>( timeoutProvider, typeof( ISubscriptionService ), nameof( ISubscriptionService.GetSubscriptions ) );
			this.GetFeatureSubscriptionInterventionHandler = new TimeoutInterventionHandler<IAccount, IDomainModelResult<IFeatureSubscription>>( timeoutProvider, typeof( ISubscriptionService ), nameof( ISubscriptionService.GetFeatureSubscription ) );
						
			this.TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException( nameof( timeoutExceptionLogService ) );
		}

		#region Implementation of ISubscriptionService

		public Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription( IAccount account, CancellationToken? token = null )
		{
			return this.HandleTimeoutExceptions( Intervention.PerformOperationWithIntervention( account, this.GetFeatureSubscriptionInterventionHandler, this.DecoratedObject.GetFeatureSubscription, token ) );
		}

		public Task<IDomainModelResult<ICollection<ISubscription>>> GetSubscriptions( IAccount account, CancellationToken? token = null )
		{
			return this.HandleTimeoutExceptions( Intervention.PerformOperationWithIntervention( account, this.GetSubscriptionsInterventionHandler, this.DecoratedObject.GetSubscriptions, token ) );
		}

		/// <summary>
		/// Only TaskTimeoutException is caught; any other exception from the task propagates
		/// unchanged to the caller.
		/// </summary>
		protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>( Task<IDomainModelResult<T>> task )
		{
			try
			{
				return await task.ConfigureAwait( false );
			}
			catch ( TaskTimeoutException exception )
			{
				this.TimeoutExceptionLogService.Log( exception );
				// Logging happens before the error result is built, so each timeout is logged once
				// per call and the caller sees a FlowTechnicalError result.
				return new DomainModelResult<T>( new Bellelin.API.Error { Code = ErrorCode.FlowTechnicalError, Details = "Timeout on subscription service hit." } );
			}
		}
		
		#endregion
	}
}
