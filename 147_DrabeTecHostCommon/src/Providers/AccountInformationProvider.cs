/*
 * Works out whether the active account's user is an Nvpr or a Basic user. It fetches the active
 * account from the read-only account provider and then asks the subscription service for that
 * account's feature subscription. A failed call, a null result or an empty subscription payload is
 * logged through the reporting service and then thrown to the caller, so failures never come back
 * as a user type. The explicit interface method only forwards to a protected virtual method, which
 * subclasses may override.
 */
namespace DrabeTec.Host.Common.Providers
{
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModel.EnumTypes;
    using Bellelin.TV.DomainModelServices;
    using DrabeTec.Host.Common.Enums;
    using DrabeTec.Host.Common.Providers.Interfaces;
    using DrabeTec.Host.Common.Services.Reporting.Interfaces;
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    /// <inheritdoc />
    public class AccountInformationProvider
        : IAccountInformationProvider
    {
        public virtual IReadOnlyAccountProvider ReadOnlyAccountProvider { get; }
        public virtual ISubscriptionService SubscriptionService { get; }
        public virtual IExceptionReportingService ReportingService { get; }

        /// <summary>
        /// Every dependency is required; a null argument throws ArgumentNullException naming that
        /// parameter.
        /// </summary>
        public AccountInformationProvider(
            IReadOnlyAccountProvider readOnlyAccountProvider,
            ISubscriptionService subscriptionService,
            IExceptionReportingService reportingService)
        {
            ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            ReportingService = reportingService ?? throw new ArgumentNullException(nameof(reportingService));
        }

        /// <inheritdoc />
        Task<UserType> IAccountInformationProvider.GetUserType()
        {
            return GetUserType();
        }

        /// <summary>
        /// Returns the type of the user.
        /// </summary>
        protected virtual async Task<UserType> GetUserType()
        {
            UserType userType = UserType.Unknown;
            var account = await ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);
            var featuresSubscriptionResult = await SubscriptionService.GetFeatureSubscription(account, null).ConfigureAwait(false);
            // A null result and an unsuccessful one share this path. The null-conditional
            // operators in the message keep a null result from raising a NullReferenceException
            // while the message is built.
            if (featuresSubscriptionResult == null || !featuresSubscriptionResult.IsSuccessful)
            {
                var exception = new Exception("GetFeatureSubscriptions error: \n" + featuresSubscriptionResult?.Error?.Code + ": " + featuresSubscriptionResult?.Error?.Details);
                ReportingService.LogException(exception, nameof(AccountInformationProvider), "GetIsNVPR", ReportingOrigin.Host);
                // The exception thrown is the same instance that was just logged.
                throw exception;
            }
            var featureSubscription = featuresSubscriptionResult.Result;
            // A successful call can still carry a null payload, and that is treated as an error
            // too.
            if (featureSubscription == null)
            {
                Exception error = new Exception("FeatureSubscription is null");
                ReportingService.LogException(error, nameof(AccountInformationProvider), "GetIsNVPR", ReportingOrigin.Host);
                throw error;
            }
            if (featureSubscription != null)
            {
                // Only an NPVR value equal to NPVRType.NPVR gives Nvpr; any other value gives
                // Basic.
                userType = new[] { NPVRType.NPVR }.Contains(featureSubscription.NPVR) ? UserType.Nvpr : UserType.Basic;
            }
            return userType;
        }
    }
}
