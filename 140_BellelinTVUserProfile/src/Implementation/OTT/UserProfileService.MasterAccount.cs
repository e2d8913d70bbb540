using System;
using System.Threading;
using System.Threading.Tasks;
using MasterAccountRetrieveProfiles = Bellelin.TV.UserProfile.OTT.MasterAccount.RetrieveProfiles;

namespace Bellelin.TV.UserProfile.Implementation.OTT
{
    /// <summary>
    /// The master-account half of the OTT user profile service. The sources hold only the
    /// authenticated-user call (its service description, request factory and response converter);
    /// the master-account endpoint, its request factory and its response converter are not among
    /// them, so this call reports that it is not supported instead of guessing an endpoint.
    /// </summary>
    internal partial class UserProfileService
    {
        private Task<MasterAccountRetrieveProfiles.IResponse> RetrieveProfilesForMasterAccount(MasterAccountRetrieveProfiles.Request request, CancellationToken? cancellationToken = null)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            return Task.FromException<MasterAccountRetrieveProfiles.IResponse>(
                new NotSupportedException("Retrieving the profiles of a master account has no service description in this SDK."));
        }
    }
}
