/*
 * Builds the credits a customer can rent with. Free-rental credits are offered only when
 * FreeRentalCreditLimitProvider returns a positive limit and the account-info service reports free
 * rentals left. Dedicated credits come from the credits service. Request parameters for both
 * back-end calls are built through the base class's network-specific parameter factory, so every
 * lookup first resolves network parameters and then calls out. Each ICreditService method is
 * implemented explicitly and forwards to a protected virtual overload, passing
 * CancellationToken.None when no token is given, so subclasses customise behaviour by overriding
 * those overloads or the dependency properties.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Renting.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Renting.Implementation
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.ComponentSelection.TaskBased;
    public class CreditService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ICreditService
    {
        /// <summary>
        /// Every dependency, including the rent item converter, is required here; the checks run in
        /// parameter order, so the first null argument throws ArgumentNullException, after the base
        /// constructor has already run.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future, use the Constructor without the rentItemToBTAMovieConverter.")]
        public CreditService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IValueProvider<double> freeRentalCreditLimitProvider,
            ICreditsService creditsService,
            IAccountInfoService accountInfoService,
            IConverter<Tuple<BTAResponseGetCredits, double>, IEnumerable<ICredit>> dedicatedCreditsConverter,
            IConverter<double, ICredit> freeCreditConverter,
            IConverter<IRentItem, T_Movie> rentItemToBTAMovieConverter,
            IConverter<BTA.Model.Error, IError> errorConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            FreeRentalCreditLimitProvider = freeRentalCreditLimitProvider ?? throw new ArgumentNullException(nameof(freeRentalCreditLimitProvider));
            CreditsService = creditsService ?? throw new ArgumentNullException(nameof(creditsService));
            AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
            DedicatedCreditsConverter = dedicatedCreditsConverter ?? throw new ArgumentNullException(nameof(dedicatedCreditsConverter));
            FreeCreditConverter = freeCreditConverter ?? throw new ArgumentNullException(nameof(freeCreditConverter));
            RentItemToBTAMovieConverter = rentItemToBTAMovieConverter ?? throw new ArgumentNullException(nameof(rentItemToBTAMovieConverter));
            ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        /// <summary>
        /// Same as the constructor above but without the rent item converter, so
        /// RentItemToBTAMovieConverter stays null and the per-item GetCredits overload skips the
        /// movie id check when given a non-null item.
        /// </summary>
        public CreditService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IValueProvider<double> freeRentalCreditLimitProvider,
            ICreditsService creditsService,
            IAccountInfoService accountInfoService,
            IConverter<Tuple<BTAResponseGetCredits, double>, IEnumerable<ICredit>> dedicatedCreditsConverter,
            IConverter<double, ICredit> freeCreditConverter,
            IConverter<BTA.Model.Error, IError> errorConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            FreeRentalCreditLimitProvider = freeRentalCreditLimitProvider ?? throw new ArgumentNullException(nameof(freeRentalCreditLimitProvider));
            CreditsService = creditsService ?? throw new ArgumentNullException(nameof(creditsService));
            AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
            DedicatedCreditsConverter = dedicatedCreditsConverter ?? throw new ArgumentNullException(nameof(dedicatedCreditsConverter));
            FreeCreditConverter = freeCreditConverter ?? throw new ArgumentNullException(nameof(freeCreditConverter));
            ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        /// <summary>
        /// Like the other virtual dependency properties, all GetCredits overloads read this through
        /// the property, so a subclass override replaces the constructor-supplied value everywhere.
        /// </summary>
        protected virtual ICreditsService CreditsService { get; }

        protected virtual IAccountInfoService AccountInfoService { get; }

        /// <summary>
        /// Private and not virtual, and read only by the per-item GetCredits overload; null when
        /// the shorter constructor is used.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        private IConverter<IRentItem, T_Movie> RentItemToBTAMovieConverter { get; }

        protected virtual IConverter<Tuple<BTAResponseGetCredits, double>, IEnumerable<ICredit>> DedicatedCreditsConverter { get; }

        protected virtual IConverter<double, ICredit> FreeCreditConverter { get; }

        protected virtual IConverter<BTA.Model.Error, IError> ErrorConverter { get; }

        /// <summary>
        /// Its value decides whether free credits exist at all (only when greater than zero), and
        /// that same value is what FreeCreditConverter turns into each free credit.
        /// </summary>
        protected virtual IValueProvider<double> FreeRentalCreditLimitProvider { get; }

        /// <summary>
        /// Returns free credits followed by dedicated credits; back-end problems never produce an
        /// error result, only fewer credits.
        /// </summary>
        protected virtual async Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, CancellationToken cancellationToken)
        {
            var getCreditsRequestParameters = await CreateGetCreditsRequestParameters(cancellationToken).ConfigureAwait(false);
            // Both tasks are started before either is awaited so the credits call and the limit
            // lookup run concurrently.
            var getCreditsTask = CreditsService.GetCredits(getCreditsRequestParameters, cancellationToken);
            var getFreeRentalCreditLimitTask = FreeRentalCreditLimitProvider.GetValue();

            // If either task faults, awaiting WhenAll rethrows its exception and no credits are
            // returned; once it completes, reading Result below does not block.
            await Task.WhenAll(getCreditsTask, getFreeRentalCreditLimitTask).ConfigureAwait(false);

            var credits = new List<ICredit>();
            if (getFreeRentalCreditLimitTask.Result > 0)
            {
                var getAccountInfoRequestParameters = await CreateGetAccountInfoRequestParameters(cancellationToken).ConfigureAwait(false);
                var accountInfoDetails = await AccountInfoService.GetAccountInfo(getAccountInfoRequestParameters).ConfigureAwait(false);
                // Any null along this chain makes the comparison false, so a missing response adds
                // no free credits; unlike the per-item overloads, an error flag on the response is
                // not checked here.
                if (accountInfoDetails?.Response?.BTAResponse?.AccountInfo?.FreeRentals > 0)
                {
                    // One free credit per remaining free rental, each converted from the same
                    // limit: with FreeRentals 3 and a limit of 2.5, three credits are built from
                    // 2.5.
                    for (var i = 0; i < accountInfoDetails.Response.BTAResponse.AccountInfo.FreeRentals; i++)
                    {
                        credits.Add(FreeCreditConverter.Convert(getFreeRentalCreditLimitTask.Result));
                    }
                }
            }
            
            // IsError == false also rejects a null Response or null IsError, and dedicated credits
            // are added only when DccCredits has at least one entry.
            if (getCreditsTask?.Result?.Response?.IsError == false && getCreditsTask.Result?.Response?.BTAResponse?.DccCredits?.Any() == true)
            {
                // The tuple pairs the raw credits response with 0.0 as its second value.
                credits.AddRange(DedicatedCreditsConverter.Convert(Tuple.Create(getCreditsTask.Result.Response.BTAResponse, 0.0)));
            }

            return new Result<IEnumerable<ICredit>>(credits);
        }

        /// <summary>
        /// Yields at most one free credit, however many free rentals the account has, and never any
        /// dedicated credits.
        /// </summary>
        [Obsolete("2020/04/02: Use the GetCredits(ICustomer, IEnumerable{IRentItemId}, CancellationToken?) instead.")]
        protected virtual async Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, IRentItem item, CancellationToken cancellationToken)
        {
            var credits = new List<ICredit>();
            // Checking the limit first avoids the account-info call when free rentals are
            // disabled.
            var currentRentalCreditLimit = await FreeRentalCreditLimitProvider.GetValue().ConfigureAwait(false);
            if (currentRentalCreditLimit <= 0)
            {
                return new Result<IEnumerable<ICredit>>(credits);
            }

            // A null item yields no credits; with a converter set, an item whose converted movie
            // is null or lacks an ExternalId also yields none, while without a converter any
            // non-null item qualifies.
            if (item != null && (RentItemToBTAMovieConverter is null || !string.IsNullOrEmpty(RentItemToBTAMovieConverter.Convert(item)?.MovieDetailLevel100?.ExternalId)))
            {
                var getAccountInfoRequestParameters = await CreateGetAccountInfoRequestParameters(cancellationToken).ConfigureAwait(false);

                var accountInfoDetails = await AccountInfoService.GetAccountInfo(getAccountInfoRequestParameters).ConfigureAwait(false);
                var accountInfoDetailsResponse = accountInfoDetails?.Response;
                // A missing, error, or payload-less response gives an empty list rather than an
                // error result.
                if (accountInfoDetailsResponse is null || accountInfoDetailsResponse.IsError || accountInfoDetailsResponse.BTAResponse is null)
                {
                    return new Result<IEnumerable<ICredit>>(credits);
                }

                if (accountInfoDetails?.Response?.BTAResponse?.AccountInfo?.FreeRentals > 0)
                {
                    credits.Add(FreeCreditConverter.Convert(currentRentalCreditLimit));
                }
            }

            return new Result<IEnumerable<ICredit>>(credits);
        }

        /// <summary>
        /// Maps each requested id to a one-element free-credit sequence; ids get no entry at all
        /// when no free credit applies, rather than an empty sequence.
        /// </summary>
        protected virtual async Task<IResult<IDictionary<IRentItemId, IEnumerable<ICredit>>>> GetCredits(ICustomer customer, IEnumerable<IRentItemId> itemIds, CancellationToken? cancellationToken)
        {
            var result = new Dictionary<IRentItemId, IEnumerable<ICredit>>();
            // itemIds is enumerated here and again in the loop below, so it is iterated twice.
            if (itemIds is null || !itemIds.Any())
            {
                return new Result<IDictionary<IRentItemId, IEnumerable<ICredit>>>(result);
            }

            var currentRentalCreditLimit = await FreeRentalCreditLimitProvider.GetValue().ConfigureAwait(false);
            if (currentRentalCreditLimit <= 0)
            {
                return new Result<IDictionary<IRentItemId, IEnumerable<ICredit>>>(result);
            }

            var getAccountInfoRequestParameters = await CreateGetAccountInfoRequestParameters(cancellationToken).ConfigureAwait(false);

            var accountInfoDetails = await AccountInfoService.GetAccountInfo(getAccountInfoRequestParameters).ConfigureAwait(false);
            var accountInfoDetailsResponse = accountInfoDetails?.Response;
            // Same handling as the per-item overload: failures collapse into an empty dictionary.
            if (accountInfoDetailsResponse is null || accountInfoDetailsResponse.IsError || accountInfoDetailsResponse.BTAResponse is null)
            {
                return new Result<IDictionary<IRentItemId, IEnumerable<ICredit>>>(result);
            }

            if (accountInfoDetails?.Response?.BTAResponse?.AccountInfo?.FreeRentals > 0)
            {
                // Converted once and the same ICredit instance is shared by every entry.
                var freeCreditLimit = FreeCreditConverter.Convert(currentRentalCreditLimit);
                foreach (var itemId in itemIds)
                {
                    // Dictionary.Add throws ArgumentException if itemIds contains the same key
                    // twice under the dictionary's key equality.
                    result.Add(itemId, new[] { freeCreditLimit });
                }
            }

            return new Result<IDictionary<IRentItemId, IEnumerable<ICredit>>>(result);
        }

        /// <summary>
        /// Gives as many free credits as the account has free rentals, but only for a category
        /// whose Id is non-null and non-empty; no dedicated credits are included.
        /// </summary>
        protected virtual async Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, IIdentifiable<string> categoryId, CancellationToken cancellationToken)
        {
            var credits = new List<ICredit>();
            if (categoryId != null && !string.IsNullOrEmpty(categoryId.Id))
            {
                var currentRentalCreditLimit = await FreeRentalCreditLimitProvider.GetValue().ConfigureAwait(false);
                if (currentRentalCreditLimit > 0)
                {
                    var getAccountInfoRequestParameters = await CreateGetAccountInfoRequestParameters(cancellationToken).ConfigureAwait(false);

                    var accountInfoDetails = await AccountInfoService.GetAccountInfo(getAccountInfoRequestParameters).ConfigureAwait(false);
                    // No error-flag check here either; a null anywhere in the chain simply yields
                    // no credits.
                    if (accountInfoDetails?.Response?.BTAResponse?.AccountInfo?.FreeRentals > 0)
                    {
                        for (var i = 0; i < accountInfoDetails.Response.BTAResponse.AccountInfo.FreeRentals; i++)
                        {
                            credits.Add(FreeCreditConverter.Convert(currentRentalCreditLimit));
                        }
                    }
                }
            }

            return new Result<IEnumerable<ICredit>>(credits);
        }

        /// <summary>
        /// Wraps the base factory and fixes NetworkConnection to Mobile and NetworkLocation to
        /// AtHome on every credits request.
        /// </summary>
        protected virtual Task<GetCreditsRequestParameters> CreateGetCreditsRequestParameters(CancellationToken? cancellationToken) => CreateNetworkSpecificRequestParameters(networkTypeSpecificRequestParameters =>
        {
            var getCreditsRequestParameters = new GetCreditsRequestParameters(networkTypeSpecificRequestParameters)
            {
                NetworkConnection = NetworkConnection.Mobile,
                NetworkLocation = NetworkLocation.AtHome
            };

            return getCreditsRequestParameters;
        }, cancellationToken);

        /// <summary>
        /// Builds account-info parameters directly from the network-specific parameters; the token
        /// argument is not forwarded to the factory call.
        /// </summary>
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(CancellationToken? cancellationToken) => CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));

        /// <summary>
        /// These explicit implementations are reachable only through ICreditService and swap a null
        /// token for CancellationToken.None before calling the virtual overloads.
        /// </summary>
        Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, CancellationToken? cancellationToken) => GetCredits(customer, cancellationToken ?? CancellationToken.None);

        Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, IRentItem rentableItem, CancellationToken? cancellationToken) => GetCredits(customer, rentableItem, cancellationToken ?? CancellationToken.None);

        /// <summary>
        /// The batch overload already accepts a nullable token, so the substitution here only
        /// ensures it never receives null.
        /// </summary>
        Task<IResult<IDictionary<IRentItemId, IEnumerable<ICredit>>>> ICreditService.GetCredits(ICustomer customer, IEnumerable<IRentItemId> itemIds, CancellationToken? cancellationToken) => GetCredits(customer, itemIds, cancellationToken ?? CancellationToken.None);

        Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, IIdentifiable<string> categoryId, CancellationToken? cancellationToken) => GetCredits(customer, categoryId, cancellationToken ?? CancellationToken.None);
    }
}
