/*
 * Signs the user out. Logging off with the authentication manager and clearing the stored active
 * account are started together, and only after both finish are cookies cleared and a successful
 * response produced.
 */
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class LogOffUser
    {
        public LogOffUser(IAuthenticationManager authenticationManager, IAccountStorage currentAccountStorage, ICookieStore cookieStore)
        {
            _AuthenticationManager = authenticationManager ?? throw new ArgumentNullException("authenticationManager");
            _CurrentAccountStorage = currentAccountStorage ?? throw new ArgumentNullException("currentAccountStorage");
            _CookieStore = cookieStore ?? throw new ArgumentNullException("cookieStore");
        }

        public Task<ResponseModel> Execute()
        {
            TaskCompletionSource<ResponseModel> tcs = new TaskCompletionSource<ResponseModel>();
            Task<AuthenticationManagement.ILogOffResult> logOffUserTask = _AuthenticationManager.LogOff();
            Task clearAccountTask = _CurrentAccountStorage.ClearActiveAccount();

            // ClearCookies runs before TrySetResult, so it has already run when callers see
            // completion; the response carries a new DomainModelResult.
            tcs.ContinueTask(Task.WhenAll(logOffUserTask, clearAccountTask), () =>  { _CookieStore.ClearCookies(); tcs.TrySetResult(new ResponseModel() { Result = new DomainModelResult() }); });
            
            // Callers receive the task as passed through
            // FindAndConvertWebExceptionToBaseResponseModel, not tcs.Task itself.
            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel>();
        }

        /// <summary>
        /// Nested response type, so this use case's response is a distinct type even with no added
        /// members.
        /// </summary>
        public class ResponseModel : BaseResponseModel
        {
            
        }

        private readonly IAuthenticationManager _AuthenticationManager;
        private readonly IAccountStorage _CurrentAccountStorage;
        private readonly ICookieStore _CookieStore;
    }
}
