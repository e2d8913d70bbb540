/*
 * Declares two asynchronous detail lookups, one for user profiles and one for a master account,
 * each taking a request and an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserProfile.STB
{
    public interface IUserProfileService
    {
        Task<UserProfiles.RetrieveDetails.IResponse> RetrieveDetailsOfUserProfiles(UserProfiles.RetrieveDetails.Request request, CancellationToken? cancellationToken);

        Task<MasterAccount.RetrieveDetails.IResponse> RetrieveDetailsOfMasterAccount(MasterAccount.RetrieveDetails.Request request, CancellationToken? cancellationToken);
    }
}
