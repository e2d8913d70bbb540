/*
 * Adapts the data-layer subscription service to the domain model. Each method converts the domain
 * account to its data-model form, awaits the data call, and then converts either the error or the
 * payload back into a domain result. Both methods follow the same steps. The data calls take no
 * cancellation token, so the caller's token is checked only after the call returns. A cancelled
 * request therefore discards a finished result rather than stopping the call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.Services;
using DataSubscriptionService = Bellelin.TV.Services.SubscriptionService;
using DomainModelSubscription = Bellelin.TV.DomainModel.ISubscription;

namespace Bellelin.TV.DomainModelServices
{
    public class SubscriptionService : SubscriptionServiceBase
    {
        /// <summary>
        /// The data-layer service that every request is forwarded to.
        /// </summary>
        protected virtual DataSubscriptionService.ISubscriptionService DataSubscriptionService { get; }

        protected virtual IConverter<IAccount, DataModel.IAccount> AccountToDataModelConverter { get; }

        protected virtual IConverter<DataModel.IFeatureSubscription, DomainModel.IFeatureSubscription> FeatureSubscriptionToDomainModelConverter { get; }

        protected virtual IConverter<System.Collections.Generic.ICollection<DataModel.ISubscription>, System.Collections.Generic.ICollection<DomainModelSubscription>> SubscriptionToDomainModelConverter { get; }

        /// <summary>
        /// Unlike the other converters, this one is not passed to the constructor. It defaults to
        /// the shared factory instance, and a subclass can replace it by overriding.
        /// </summary>
        protected virtual IConverter<DataModel.Error, DomainModel.Error> ErrorConverter { get; } = ConverterFactory.ErrorConverter;

        /// <summary>
        /// All four dependencies are required, and a null for any of them throws
        /// ArgumentNullException.
        /// </summary>
        public SubscriptionService(DataSubscriptionService.ISubscriptionService subscriptionService, IConverter<ICollection<DataModel.ISubscription>, ICollection<DomainModelSubscription>> subscriptionToDomainModelConverter, IConverter<DataModel.IFeatureSubscription, DomainModel.IFeatureSubscription> featureSubscriptionToDomainModelConverter, IConverter<DomainModel.IAccount, DataModel.IAccount> accountToDataModelConverter)
        {
            DataSubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));

            SubscriptionToDomainModelConverter = subscriptionToDomainModelConverter ?? throw new ArgumentNullException(nameof(subscriptionToDomainModelConverter));
            FeatureSubscriptionToDomainModelConverter = featureSubscriptionToDomainModelConverter ?? throw new ArgumentNullException(nameof(featureSubscriptionToDomainModelConverter));
            AccountToDataModelConverter = accountToDataModelConverter ?? throw new ArgumentNullException(nameof(accountToDataModelConverter));
        }

        /// <summary>
        /// Throws on a null account before any conversion or remote call is made.
        /// </summary>
        protected override async Task<IDomainModelResult<DomainModel.IFeatureSubscription>> GetFeatureSubscription(DomainModel.IAccount account, System.Threading.CancellationToken? cancellationToken)
        {
            if (account == null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            // ConfigureAwait(false) means the rest of the method does not need the caller's
            // synchronization context.
            var serviceResult = await DataSubscriptionService.GetFeatureSubscriptions(AccountToDataModelConverter.Convert(account)).ConfigureAwait(false);
            // Throws OperationCanceledException only if the token was cancelled by the time the
            // data call finished. A null token is skipped.
            cancellationToken?.ThrowIfCancellationRequested();

            // On failure, only the error is converted. The payload converter is not called.
            if (serviceResult.IsSuccess == false)
            {
                // The factory receives both the raw data result and the converted error.
                return DomainModelResultFactory.Create<DomainModel.IFeatureSubscription>(serviceResult, ErrorConverter.Convert(serviceResult.Error));
            }

            // Reached only on success, so the data payload is converted here.
            var featureSubscription = FeatureSubscriptionToDomainModelConverter.Convert(serviceResult.FeatureSubscription);

            return DomainModelResultFactory.Create(serviceResult, featureSubscription);
        }

        protected override async Task<IDomainModelResult<System.Collections.Generic.ICollection<DomainModel.ISubscription>>> GetSubscriptions(DomainModel.IAccount account, System.Threading.CancellationToken? cancellationToken)
        {
            if (account == null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            // Same steps as GetFeatureSubscription, but the collection is converted as a whole by
            // a single converter.
            var serviceResult = await DataSubscriptionService.GetSubscriptions(AccountToDataModelConverter.Convert(account)).ConfigureAwait(false);
            cancellationToken?.ThrowIfCancellationRequested();

            if (serviceResult.IsSuccess == false)
            {
                return DomainModelResultFactory.Create<System.Collections.Generic.ICollection<DomainModel.ISubscription>>(serviceResult, ErrorConverter.Convert(serviceResult.Error));
            }

            var subscription = SubscriptionToDomainModelConverter.Convert(serviceResult.Subscriptions);

            return DomainModelResultFactory.Create(serviceResult, subscription);
        }
    }
}
