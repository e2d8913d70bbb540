/*
 * Starts streaming for a video-on-demand title. The active account and current user are gathered
 * in parallel, a VOD session is opened with them, and the session result is reported along with
 * both. A failure at any step comes back as a response built from the exception rather than as a
 * faulted task.
 */
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.ResponseModels;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    [Obsolete("2018-11-22 This use case serves no valid purpose anymore")]
    public sealed class StartVODStreamingSessionForUser
    {
        public StartVODStreamingSessionForUser(IReadOnlyAccountProvider accountProvider, IReadOnlyUserProvider userProvider, IStreamingSessionService streamingSessionService)
        {
            _AccountProvider = accountProvider ?? throw new ArgumentNullException("accountProvider");
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException("streamingSessionService");
        }

        public async Task<ResponseModel> Execute(IVOD vod)
        {
            try
            {
                Task<IAccount> accountTask = _AccountProvider.GetActiveAccount();
                Task<IUser> userTask = _UserProvider.GetCurrentUser();

                // Awaiting WhenAll first means the .Result reads below cannot block; a fault in
                // either fetch skips the session call and lands in the catch.
                await (Task.WhenAll(new Task[] { accountTask, userTask })).ConfigureAwait(false);

                IDomainModelResult<IVODStreamingSession> result = await _StreamingSessionService.OpenStreamingSession(userTask.Result, accountTask.Result, vod).ConfigureAwait(false);
                // Account and User are echoed back so the caller knows which identities the
                // session was opened for.
                return new ResponseModel()
                {
                    Account = accountTask.Result,
                    User = userTask.Result,
                    Result = result
                };
            }
            catch (Exception ex)
            {
                return ex.WebExceptionToResult<ResponseModel, IVODStreamingSession>();
            }
        }
        
        /// <summary>
        /// Adds the identities used to the typed session result.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IVODStreamingSession>
        {
            public IUser User;
            public IAccount Account;
        }
        
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly IStreamingSessionService _StreamingSessionService;
    }
}
