/*
 * Loads the current user and the showcase of the requested type at the same time and returns both
 * in one ResponseModel. Both requests start before any waiting, and Task.WhenAll joins them. The
 * continuation registered with ContinueTask fills the model and completes the TaskCompletionSource
 * whose task Execute returns.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveShowCaseForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;

        private readonly IShowCaseService _ShowCaseService;

        public RetrieveShowCaseForUser(IReadOnlyUserProvider userProvider, IShowCaseService showCaseService)
        {
            if (userProvider == null)
            {
                throw new ArgumentNullException("userProvider");
            }

            _UserProvider = userProvider;

            if (showCaseService == null)
            {
                throw new ArgumentNullException("showCaseService");
            }

            _ShowCaseService = showCaseService;
        }

        public Task<ResponseModel> Execute(ShowCaseType showCaseType)
        {
            var tcs = new TaskCompletionSource<ResponseModel>();

            // Load user
            Task<IUser> loadUserTask = _UserProvider.GetCurrentUser();
            Task<IDomainModelResult<IShowCase>> loadShowCaseTask = _ShowCaseService.GetShowCase(showCaseType);

            // The continuation reads both Result properties, so it needs both tasks finished;
            // Task.WhenAll completes only once each of them has.
            tcs.ContinueTask(Task.WhenAll(loadUserTask, loadShowCaseTask), () =>
            {
                // The showcase result is passed through unchanged, so a service failure shows up
                // inside Result rather than as an exception.
                var responseModel = new ResponseModel()
                {
                    User = loadUserTask.Result,
                    Result = loadShowCaseTask.Result
                };

                tcs.TrySetResult(responseModel);
            });

            return tcs.Task;
        }

        public class ResponseModel : BaseResponseModel<IShowCase>
        {
            public IUser User;
        }
    }
}
