/*
 * Opens a streaming session for a recording on behalf of the current user and active account, and
 * returns the session result with that user and account. The account and user are requested
 * together, and then the session is opened with both. Any exception along the way is turned into a
 * response instead of being thrown.
 */
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.ResponseModels;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    [Obsolete("2018-11-22 This use case serves no valid purpose anymore")]
    public sealed class StartRecordingStreamingSessionForUser
    {

        public StartRecordingStreamingSessionForUser(IReadOnlyAccountProvider accountProvider, IReadOnlyUserProvider userProvider, IStreamingSessionService streamingSessionService)
        {
            _AccountProvider = accountProvider ?? throw new ArgumentNullException("accountProvider");
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException("streamingSessionService");
        }

        public async Task<ResponseModel> Execute(IRecording recording)
        {
            
            try
            {
                Task<IAccount> accountTask = _AccountProvider.GetActiveAccount();
                Task<IUser> userTask = _UserProvider.GetCurrentUser();

                // Both fetches must succeed before the session opens. If either faults, this await
                // throws into the catch, so the .Result reads below only ever see completed,
                // successful tasks.
                await (Task.WhenAll(new Task[] { accountTask, userTask })).ConfigureAwait(false);

                IDomainModelResult<IRecordingStreamingSession> result = await _StreamingSessionService.OpenStreamingSession(userTask.Result, accountTask.Result, recording).ConfigureAwait(false);
                return new ResponseModel()
                {
                    Account = accountTask.Result,
                    User = userTask.Result,
                    Result = result
                };
            }
            catch (Exception ex)
            {
                // Every exception type reaches this catch, including those from the session call,
                // and each one is handed to WebExceptionToResult for a recording-session response.
                return ex.WebExceptionToResult<ResponseModel, IRecordingStreamingSession>();
            }            
        }
        


        public class ResponseModel : BaseResponseModel<IRecordingStreamingSession>
        {
            public IUser User;
            public IAccount Account;
        }
                
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly IStreamingSessionService _StreamingSessionService;
    }
}
