/*
 * Signs the user out. It starts a logout report to the data collection service, then logs off the
 * OAuth2 token manager and clears the stored current line number together. Only after both finish
 * does it reset the client session id and clear cookies. The six collaborators are injected and
 * checked for null in the constructor. Failures in the awaited steps are converted into an error
 * response instead of propagating.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.IAMIntegration.Application;
using Bellelin.Instrumentation.AppLifecycleMessages;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Providers.UserProfile;

namespace Bellelin.TV.Application.UseCases
{
    /// <summary>
    /// Application UC de logout user
    /// </summary>
    public sealed class LogOffUser
    {
        private readonly OAuth2AccessTokenManager _AuthenticationManager;
        private readonly IValueStorage<LineNumber> _CurrentLineNumberStorage;
        private readonly ICookieStore _CookieStore;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IValueProvider<ClientIdentifier> _ClientValueProvider;
        private readonly ClientSessionIdProvider _ClientSessionProvider;

        public LogOffUser(
            OAuth2AccessTokenManager authenticationManager,
            IValueStorage<LineNumber> currentLineNumberStorage,
            ICookieStore cookieStore,
            IReportingService dataCollectionReportingService,
            IValueProvider<ClientIdentifier> clientValueProvider,
            ClientSessionIdProvider clientSessionProvider)
        {
            _AuthenticationManager = authenticationManager ?? throw new ArgumentNullException(nameof(authenticationManager));
            _CurrentLineNumberStorage = currentLineNumberStorage ?? throw new ArgumentNullException(nameof(currentLineNumberStorage));
            _CookieStore = cookieStore ?? throw new ArgumentNullException(nameof(cookieStore));
            _ClientValueProvider = clientValueProvider ?? throw new ArgumentNullException(nameof(clientValueProvider));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ClientSessionProvider = clientSessionProvider ?? throw new ArgumentNullException(nameof(clientSessionProvider));
        }

        public class ResponseModel : BaseResponseModel { }

        public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
        {
            try
            {
                // The returned task is not awaited, so the report runs alongside the logout steps
                // and Execute does not wait for it to finish.
                ReportUserLogout();
                // Token logoff and clearing the line number run concurrently. If either throws,
                // the catch below returns an error response, and the session reset and cookie
                // clearing after this point are skipped.
                await Task.WhenAll(
                    _AuthenticationManager.LogOff(),
                    _CurrentLineNumberStorage.SetValue(null)
                ).ConfigureAwait(false);

                // Reached only after both logout tasks have completed successfully.
                _ClientSessionProvider.Reset();

                _CookieStore.ClearCookies();
                // An empty DomainModelResult marks success, since logout has no payload to return.
                var responseModel = new ResponseModel()
                {
                    Result = new DomainModelResult()
                };

                return responseModel;
            }
            catch (Exception exception)
            {
                return exception.WebExceptionToResponse<ResponseModel>();
            }
        }

        /// <summary>
        /// Reports the user logout to the data collection service.
        /// </summary>
        private async Task ReportUserLogout()
        {
            // The client identifier is read first because the report message carries it. The
            // message also takes the local time from DateTime.Now and a not-yet-defined invocation
            // point.
            ClientIdentifier clientIdentifier = await _ClientValueProvider.GetValue().ConfigureAwait(false);
            await _DataCollectionReportingService.Report(new AppShutdownOrLoggedOut(
                    DateTime.Now,
                    uIInvocationPoint: CCInvocationPoints.NOT_YET_DEFINED,
                    messageTrigger: CCMessageTrigger.AppShutdownOrLoggedOut, clientIdentifier))
                .ConfigureAwait(false);
        }
    }
}
