/*
 * Produces the list of line numbers for the current user, trying authenticated user profiles first
 * and falling back to the account list. GetValue checks a settings flag, retrieves profiles,
 * narrows them by network connection type in FilterUserProfilesBasedOnNetworkConnection and
 * converts each one to a LineNumber. When that yields nothing, every account is paired with its
 * IsAccountProvisionedOnBEP flag through GetLineNumberForAccount and converted instead. An error
 * from the profile path is reported only when the account fallback also fails.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataModel;
using NetworkConnectionType = Bellelin.BTA.NetworkConnectionType;
using Bellelin.TV.Model;
using Bellelin.TV.Services.AccountService;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.Application.Providers.LineNumbers
{
    using UserProfile = Bellelin.TV.UserProfile.OTT.UserProfile;

    /// <summary>
    /// Supplies its value through the GetValue override of BaseValueProvider; all collaborators
    /// arrive through the constructor and are never reassigned.
    /// </summary>
    internal class LineNumbersProvider : BaseValueProvider<GetLineNumbersResponse>
    {
        private readonly IAccountService _AccountService;
        private readonly IUserProfileService _UserProfileService;
        private readonly IValueProvider<UserProfileInformationSettings> _UserProfileInformationProvider;
        /// <summary>
        /// Converts one retrieved profile into a LineNumber on the profile path.
        /// </summary>
        private readonly IConverter<UserProfile, LineNumber> _UserProfileToLineNumberContextMapper;
        /// <summary>
        /// Converts an account paired with its IsAccountProvisionedOnBEP result into a LineNumber
        /// on the fallback path.
        /// </summary>
        private readonly IConverter<Tuple<IAccount, Boolean>, LineNumber> _AccountAndBepSupportFlagToLineNumberContextMapper;
        /// <summary>
        /// Read once per successful profile retrieval to decide whether the profiles are narrowed.
        /// </summary>
        private readonly IValueProvider<NetworkConnectionType> _NetworkConnectionTypeProvider;

        public LineNumbersProvider(
            IAccountService accountService,
            IUserProfileService userProfileService,
            IValueProvider<UserProfileInformationSettings> userProfileInformationProvider,
            IConverter<UserProfile, LineNumber> userProfileToLineNumberContextMapper,
            IConverter<Tuple<IAccount, Boolean>, LineNumber> accountAndBepSupportFlagToLineNumberContextMapper,
            IValueProvider<NetworkConnectionType> networkConnectionTypeProvider)
        {
            // Each dependency is required; a null argument throws ArgumentNullException before any
            // field is set.
            _AccountService = accountService ?? throw new ArgumentNullException(nameof(accountService));
            _UserProfileService = userProfileService ?? throw new ArgumentNullException(nameof(userProfileService));
            _UserProfileInformationProvider = userProfileInformationProvider ?? throw new ArgumentNullException(nameof(userProfileInformationProvider));
            _UserProfileToLineNumberContextMapper = userProfileToLineNumberContextMapper ?? throw new ArgumentNullException(nameof(userProfileToLineNumberContextMapper));
            _AccountAndBepSupportFlagToLineNumberContextMapper = accountAndBepSupportFlagToLineNumberContextMapper ?? throw new ArgumentNullException(nameof(accountAndBepSupportFlagToLineNumberContextMapper));
            _NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
        }

        protected override async Task<GetLineNumbersResponse> GetValue(CancellationToken? token)
        {
            var userProfileInformationSettings = await _UserProfileInformationProvider.GetValue(token).ConfigureAwait(false);
            var lineNumbers = new List<LineNumber>();
            Bellelin.API.Error error = null;

            // A null settings object or a false flag skips profiles entirely, leaving lineNumbers
            // empty so the account fallback runs.
            if (userProfileInformationSettings?.Enabled == true)
            {
                try
                {
                    var request = new Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles.Request();
                    var userProfilesRetrievalResponse = await _UserProfileService
                        .RetrieveProfilesForAuthenticatedUser(request, token)
                        .ConfigureAwait(false);

                    // Only a SuccessResponse fills lineNumbers; any other response type leaves the
                    // list empty.
                    if (userProfilesRetrievalResponse is Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles.SuccessResponse successResponse)
                    {
                        var convertProfileToLineNumber = _UserProfileToLineNumberContextMapper;
                        var userProfiles = await FilterUserProfilesBasedOnNetworkConnection(successResponse.UserProfileSet.UserProfiles, token).ConfigureAwait(false);
                        lineNumbers = userProfiles.Select(convertProfileToLineNumber.Convert).ToList();
                    }

                    // Runs for success and failure alike; the as-cast yields null when the
                    // response is not a BaseErrorResponse.
                    error = Converters.UserProfile.UserProfileErrorToApiErrorConverter.Instance.Convert(userProfilesRetrievalResponse as BaseErrorResponse);
                }
                catch (Exception e)
                {
                    // Any exception from retrieval, filtering or conversion is recorded rather
                    // than thrown, so the account fallback still runs.
                    error = new DomainModel.ExceptionError(e);
                }
            }

            // A non-empty profile result wins and any recorded error is dropped.
            if (lineNumbers.Any())
            {
                return new GetLineNumbersResponse(lineNumbers);
            }
            else
            {
                var accountService = _AccountService;
                // GetAccounts receives null rather than the provider's token.
                var getAccountsResult = await accountService.GetAccounts(null).ConfigureAwait(false);

                // Check whether the call returned correct accounts
                if (getAccountsResult.IsSuccess)
                {
                    var accountConverter = _AccountAndBepSupportFlagToLineNumberContextMapper;
                    // Starts one lookup per account at once, so the lookups run concurrently
                    // rather than one after another.
                    var tasks = getAccountsResult.Accounts
                        .Select(account => this.GetLineNumberForAccount(account, accountService, accountConverter))
                        .ToList();

                    // If any lookup faults, awaiting WhenAll rethrows here, outside the try above,
                    // so the exception leaves GetValue.
                    await Task.WhenAll(tasks).ConfigureAwait(false);

                    // Every task has completed, so Result does not block; the list keeps the order
                    // of Accounts, and an empty account list gives an empty response with no
                    // error.
                    return new GetLineNumbersResponse(tasks.Select(c => c.Result).ToList());
                }
                else
                {
                    var errorConverter = Bellelin.TV.DomainModelServices.Converters.ConverterFactory.ErrorConverter;
                    // A profile-path error takes precedence over the accounts error because it was
                    // recorded first.
                    if (error == null)
                    {
                        error = errorConverter.Convert(getAccountsResult.Error);
                    }
                }
                return new GetLineNumbersResponse(error);
            }
        }

        /// <summary>
        /// Narrows profiles only on a managed network; any other connection type returns the input
        /// unchanged.
        /// </summary>
        private async Task<IEnumerable<UserProfile>> FilterUserProfilesBasedOnNetworkConnection(IEnumerable<UserProfile> userProfiles, CancellationToken? token)
        {
            var networkConnectionType = await _NetworkConnectionTypeProvider.GetValue(token).ConfigureAwait(false);

            // For example, profiles [A: TvApp00002, B: TvApp00001, C: TvApp00001] on a managed
            // network give [B]; on another network all three come back.
            if (networkConnectionType == NetworkConnectionType.ManagedNetwork)
            {
                //Check if TvApp00001 is available
                var userProfileWithTvApp = userProfiles.FirstOrDefault(c => c.Role.AppProfile == AppProfile.TvApp00001);

                if (userProfileWithTvApp != null)
                {
                    return new[] { userProfileWithTvApp };
                }

                //Check if TvApp00002 is available

                var userProfileWithSnappL2AccessApp = userProfiles.FirstOrDefault(c => c.Role.AppProfile == AppProfile.TvApp00002);
                // Reached only when no TvApp00001 profile exists; the result is a one-element
                // array holding whatever FirstOrDefault returned for TvApp00002.
                return new[] { userProfileWithSnappL2AccessApp };
            }

            return userProfiles;
        }

        private async Task<LineNumber> GetLineNumberForAccount(IAccount account, IAccountService accountService,
            IConverter<System.Tuple<IAccount, Boolean>, LineNumber> contextMapper)
        {
            // The account service's IsAccountProvisionedOnBEP result for this account becomes the
            // Boolean half of the tuple.
            var isLineProvisionedOnBoot = await accountService.IsAccountProvisionedOnBEP(account).ConfigureAwait(false);

            // Pairs the account with that flag so the converter receives both in a single Tuple.
            var lineNumber = contextMapper.Convert(System.Tuple.Create(account, isLineProvisionedOnBoot));
            return lineNumber;
        }
    }
}
