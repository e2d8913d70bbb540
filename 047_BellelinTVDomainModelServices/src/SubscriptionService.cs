/*
 * Adapts the data-layer subscription service to the domain ISubscriptionService. Each query
 * converts the domain account to data-model form, awaits the data service and checks cancellation.
 * It then either converts the returned error into a failed domain result or converts the payload
 * into a successful one, passing the original service result to the result factory in both cases.
 * Interface members forward to protected virtual methods, so derived classes can replace either
 * query.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.Services;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using IFeatureSubscriptionService = Bellelin.TV.Services.SubscriptionService.ISubscriptionService;

namespace Bellelin.TV.DomainModelServices
{
	public class SubscriptionService : Object, ISubscriptionService
	{
		protected virtual IFeatureSubscriptionService DataSubscriptionService { get; }
		protected virtual IConverter<IAccount, DataModel.IAccount> AccountToDataModelConverter { get; }

		protected virtual IConverter<DataModel.IFeatureSubscription, IFeatureSubscription> FeatureSubscriptionToDomainModelConverter { get; }
		protected virtual IConverter<ICollection<DataModel.ISubscription>, ICollection<DomainModel.ISubscription>> SubscriptionToDomainModelConverter { get; }
		/// <summary>
		/// Not set by the constructor; it stays the factory default unless a subclass overrides the
		/// property.
		/// </summary>
		protected virtual IConverter<DataModel.Error, DomainModel.Error> ErrorConverter { get; } = Bellelin.TV.DomainModelServices.Converters.ConverterFactory.ErrorConverter;

		public SubscriptionService( IFeatureSubscriptionService                                     subscriptionService,
		                            IConverter<ICollection<DataModel.ISubscription>, ICollection<DomainModel.ISubscription>> subscriptionToDomainModelConverter,
		                            IConverter<DataModel.IFeatureSubscription, IFeatureSubscription> featureSubscriptionToDomainModelConverter,
		                            IConverter<IAccount, DataModel.IAccount>                         accountToDataModelConverter )
		{
			// All four dependencies are required and checked at construction.
			this.DataSubscriptionService         = subscriptionService ?? throw new ArgumentNullException( nameof( subscriptionService ) );
			this.SubscriptionToDomainModelConverter      = subscriptionToDomainModelConverter ?? throw new ArgumentNullException( nameof( subscriptionToDomainModelConverter ) );
			this.FeatureSubscriptionToDomainModelConverter = featureSubscriptionToDomainModelConverter ?? throw new ArgumentNullException( nameof( featureSubscriptionToDomainModelConverter ) );
			this.AccountToDataModelConverter            = accountToDataModelConverter ?? throw new ArgumentNullException( nameof( accountToDataModelConverter ) );
		}

		#region Implementation of ISubscriptionService

		Task<IDomainModelResult<IFeatureSubscription>> ISubscriptionService.GetFeatureSubscription( IAccount account, CancellationToken? cancellationToken )
		{
			return this.GetFeatureSubscription( account, cancellationToken );
		}

		protected virtual async Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription( IAccount account, CancellationToken? cancellationToken )
		{
			// Because the method is async, this exception is placed in the returned task and
			// surfaces when the caller awaits it, not at the call itself.
			if ( account == null )
			{
				throw new ArgumentNullException( nameof( account ) );
			}

			// Cancellation is checked only after this call returns. A token cancelled mid-call
			// still lets the request finish, and then OperationCanceledException is thrown and the
			// result is discarded.
			var serviceResult = await this.DataSubscriptionService.GetFeatureSubscriptions( account: this.AccountToDataModelConverter.Convert( account ) ).ConfigureAwait( false );

			cancellationToken?.ThrowIfCancellationRequested();
			
			// On failure the payload converter is skipped and only the error is converted.
			if ( !serviceResult.IsSuccess )
			{
				return DomainModelResultFactory.Create<IFeatureSubscription>( serviceResult, ErrorConverter.Convert( serviceResult.Error ) );
			}
			// Reached only on success, so the converter always sees the payload of a successful
			// result.
			var domainModel = this.FeatureSubscriptionToDomainModelConverter.Convert( serviceResult.FeatureSubscription );
			
			return DomainModelResultFactory.Create( serviceResult, domainModel );
		}

		Task<IDomainModelResult<ICollection<ISubscription>>> ISubscriptionService.GetSubscriptions( IAccount account, CancellationToken? cancellationToken )
		{
			return this.GetSubscriptions( account, cancellationToken );
		}

		protected virtual async Task<IDomainModelResult<ICollection<ISubscription>>> GetSubscriptions( IAccount account, CancellationToken? cancellationToken )
		{
			if ( account == null )
			{
				throw new ArgumentNullException( nameof( account ) );
			}

			// Same sequence as GetFeatureSubscription: convert the account, await, check
			// cancellation, then branch on IsSuccess.
			var serviceResult = await this.DataSubscriptionService.GetSubscriptions( account: this.AccountToDataModelConverter.Convert( account ) ).ConfigureAwait( false );

			cancellationToken?.ThrowIfCancellationRequested();
			
			if ( !serviceResult.IsSuccess )
			{
				return DomainModelResultFactory.Create<ICollection<ISubscription>>( serviceResult, ErrorConverter.Convert( serviceResult.Error ) );
			}
			// The converter maps the whole collection at once rather than item by item.
			var domainModel = this.SubscriptionToDomainModelConverter.Convert( serviceResult.Subscriptions );
			
			return DomainModelResultFactory.Create( serviceResult, domainModel );
		}

		#endregion
	}
}
