/*
 * Closes a streaming session for the current user and returns that user with the close result,
 * converting any exception into a response.
 */
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    [Obsolete("2018-11-22 This use case serves no valid purpose anymore")]
    public sealed class StopStreamingSessionForUser
    {
        public StopStreamingSessionForUser(IReadOnlyUserProvider userProvider, IStreamingSessionService streamingSessionService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException("streamingSessionService");
        }

        public async Task<ResponseModel> Execute(IStreamingSession streamingSession)
        {
            try
            {
                // The user is awaited before closing, so a failed user fetch means the session is
                // never asked to close.
                IUser user = await _UserProvider.GetCurrentUser().ConfigureAwait(false);
                IDomainModelResult result = await _StreamingSessionService.CloseStreamingSession(streamingSession).ConfigureAwait(false);
                return new ResponseModel() { User = user, Result = result};
            }
            catch (Exception ex)
            {
                // The result here is untyped, so WebExceptionToResponse is used rather than the
                // typed WebExceptionToResult of the start use cases.
                return ex.WebExceptionToResponse<ResponseModel>();
            }
            
        } 
        
        public class ResponseModel : BaseResponseModel
        {
            public IUser User;
        }
                
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IStreamingSessionService _StreamingSessionService;
    }
}
