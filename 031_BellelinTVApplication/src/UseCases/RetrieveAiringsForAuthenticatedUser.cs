/*
 * Resolves the current user and then starts an airing query for the requested channels and time
 * range. The response holds the user plus an observable of airing results, so the task completes
 * as soon as the user is known.
 */
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Observable;
using Bellelin.Core.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveAiringsForAuthenticatedUser
    {
        readonly IReadOnlyUserProvider _UserProvider;
        readonly IAiringService _AiringService;


        public RetrieveAiringsForAuthenticatedUser(IReadOnlyUserProvider userProvider, IAiringService airingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
        }

        /// <summary>
        /// requestParameters is first read inside the continuation, so a null argument fails there
        /// rather than at the call.
        /// </summary>
        public Task<ResponseModel> Execute(GetAiringsParameters requestParameters)
        {
            TaskCompletionSource<ResponseModel> tcs = new TaskCompletionSource<ResponseModel>();
            Task<IUser> userTask = _UserProvider.GetCurrentUser();

            tcs.ContinueTask(userTask, () =>
            {
                IUser user = userTask.Result;

                // This is not awaited; airing results reach the caller later through the
                // observable.
                IObservable<IDomainModelResult<ICollection<IAiring>>> airingsResult =   
                    _AiringService.GetDomainModelResultAirings(
                        requestParameters.Channels,
                        requestParameters.DateTimeRange.Start,
                        requestParameters.DateTimeRange.End);

                ResponseModel result = new ResponseModel() { User = user, Airings = airingsResult };
                tcs.TrySetResult(result);
            });

            // Returned as is, without the web-exception conversion applied in the account use
            // cases.
            return tcs.Task;
        }

        public class ResponseModel : IResult
        {
            public IUser User { get; set; }

            public IObservable<IDomainModelResult<ICollection<IAiring>>> Airings { get; set; }
        }
    }
}
