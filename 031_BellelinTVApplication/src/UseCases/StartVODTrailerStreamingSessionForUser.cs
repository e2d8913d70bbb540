/*
 * Opens a trailer streaming session for a video-on-demand title through
 * OpenStreamingSessionForTrailer, using the active account and current user fetched together
 * beforehand. The response holds the session result with the account and user that were used. Any
 * exception is converted into a response by WebExceptionToResult instead of being thrown.
 */
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.ResponseModels;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    [Obsolete("2018-11-22 This use case serves no valid purpose anymore")]
    public sealed class StartVODTrailerStreamingSessionForUser
    {
        

        public StartVODTrailerStreamingSessionForUser(IReadOnlyAccountProvider accountProvider, IReadOnlyUserProvider userProvider, IStreamingSessionService streamingSessionService)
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
                
                // The session call needs both identities, so it waits for the pair; if either
                // fetch fails, control goes to the catch and no trailer session is requested.
                await (Task.WhenAll(new Task[] { accountTask, userTask })).ConfigureAwait(false);

                IDomainModelResult<IVODStreamingSession> result = await _StreamingSessionService.OpenStreamingSessionForTrailer(userTask.Result, accountTask.Result, vod).ConfigureAwait(false);
                // Same response shape as the full VOD case; only the service method differs.
                return new ResponseModel() {Account = accountTask.Result, User = userTask.Result, Result = result };
            }
            catch (Exception ex)
            {
                // Caught exceptions of any kind go to WebExceptionToResult, typed for a VOD
                // session.
                return ex.WebExceptionToResult<ResponseModel, IVODStreamingSession>();
            }
        }        
        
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
