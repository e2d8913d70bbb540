/*
 * Carries out STB profile retrieval around a required user agent. Its two explicit interface
 * members forward the request and cancellation token unchanged to same-named methods, one for the
 * details of user profiles and one for the master account.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.UserProfile.Http;
using Bellelin.TV.UserProfile.STB;
using Bellelin.TV.UserProfile.STB.MasterAccount.RetrieveDetails;
using Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails;

namespace Bellelin.TV.UserProfile.Implementation.STB
{
    internal partial class UserProfileService : IUserProfileService
    {
        private UserProfileUserAgent _UserAgent;

        /// <summary>
        /// The null check here matters because the STB factory is not the only possible caller of
        /// this public constructor.
        /// </summary>
        public UserProfileService(UserProfileUserAgent userAgent)
        {
            _UserAgent = userAgent ?? throw new ArgumentNullException(nameof(userAgent));
        }

        Task<Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails.IResponse> IUserProfileService.RetrieveDetailsOfUserProfiles(Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails.Request request, CancellationToken? cancellationToken)
        {
            return RetrieveDetailsOfUserProfiles(request, cancellationToken);
        }
        Task<Bellelin.TV.UserProfile.STB.MasterAccount.RetrieveDetails.IResponse> IUserProfileService.RetrieveDetailsOfMasterAccount(Bellelin.TV.UserProfile.STB.MasterAccount.RetrieveDetails.Request request, CancellationToken? cancellationToken)
        {
            return RetrieveDetailsOfMasterAccount(request, cancellationToken);
        }
    }
}
