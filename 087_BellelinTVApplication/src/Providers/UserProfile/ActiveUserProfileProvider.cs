/*
 * Resolves the user profile that belongs to the current line, or null. It first reads the user
 * profile information settings and stops unless they are enabled. Otherwise it asks the user
 * profile service for the authenticated user's profiles. Only on a success response does it fetch
 * the line number and pick the matching profile.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;

namespace Bellelin.TV.Application.Providers.UserProfile
{
    internal class ActiveUserProfileProvider : BaseValueProvider<global::Bellelin.TV.UserProfile.OTT.UserProfile>
    {
        private readonly IValueProvider<LineNumber> _LineNumberProvider;
        private readonly IUserProfileService _UserProfileService;
        private readonly IValueProvider<UserProfileInformationSettings> _UserProfileInformationSettingsProvider;

        public ActiveUserProfileProvider(
            IValueProvider<LineNumber> lineNumberProvider,
            IUserProfileService userProfileService,
            IValueProvider<UserProfileInformationSettings> userProfileInformationSettingsProvider)
        {
            _LineNumberProvider = lineNumberProvider ?? throw new ArgumentNullException(nameof(lineNumberProvider));
            _UserProfileService = userProfileService ?? throw new ArgumentNullException(nameof(userProfileService));
            _UserProfileInformationSettingsProvider = userProfileInformationSettingsProvider ?? throw new ArgumentNullException(nameof(userProfileInformationSettingsProvider));
        }

        protected override async Task<global::Bellelin.TV.UserProfile.OTT.UserProfile> GetValue(CancellationToken? cancellationToken)
        {
            var userProfileInformationSettings = await _UserProfileInformationSettingsProvider.GetValue(cancellationToken)
                .ConfigureAwait(false);

            // A null settings object turns the expression into null, which is not true. So only an
            // explicit true lets the lookup continue.
            if (userProfileInformationSettings?.Enabled != true)
            {
                return null;
            }

            var request = new Request();
            var response = await _UserProfileService.RetrieveProfilesForAuthenticatedUser(request, cancellationToken)
                .ConfigureAwait(false);

            switch (response)
            {
                case SuccessResponse successResponse:
                    var lineNumber = await _LineNumberProvider.GetValue(cancellationToken)
                        .ConfigureAwait(false);

                    // The profile's service id value is compared with the line number value. When
                    // several profiles match, the first in the returned order wins; no match
                    // yields null.
                    return successResponse.UserProfileSet.UserProfiles.FirstOrDefault(profile => profile.Service.Id.Value == lineNumber.Value);

                // Any response that is not a SuccessResponse is treated as having no active
                // profile, and the line number is never requested.
                default:
                    return null;
            }
        }
    }
}
