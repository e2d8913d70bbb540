#region Using Directives

using Bellelin.Authorization.IAM;
// using Bellelin.Core.Messages;
// using Bellelin.Core.Naming;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.IAMIntegration.Application;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.TV.Application.Managers
{
    /// <summary>
    /// Represents an implementation of <see cref="OAuth2AccessTokenManager"/> that sends TIAMS global monitoring and
    /// authentication events.
    /// </summary>
    public class EventSendingOAuth2AccessTokenManager : OAuth2AccessTokenManager
    {
        /// <summary>
        /// Represents the constant used for the key of the property that holds the household id of the user that
        /// logged off.
        /// </summary>
        private const String KEY_LOGOFF_PREVIOUSUSERID = "HouseHoldId";

        /// <summary>
        /// Represents the constant used for the name of the TIAMS event.
        /// </summary>
        private const String TIAMS_EVENT = "TIAMS";

        /// <summary>
        /// Represents the delegate used to report events related to the refreshing of an access token to the
        /// global monitoring system.
        /// </summary>
        /// <param name="eventName">The name of the event to report.</param>
        /// <param name="parameters">A <see cref="IEnumerable{KeyValuePair}"/> instance that contains the
        /// parameters of the event.</param>
        /// <param name="cancellationToken">The optional <see cref="CancellationToken"/> that allows to cancel the task.
        /// </param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous operation.</returns>
        public delegate Task ReportEventDelegate(String eventName,
                                                 IEnumerable<KeyValuePair<String, String>> parameters,
                                                 CancellationToken? cancellationToken);

        /// <summary>
        /// Represents the operation parameter for a new access token retrieved with username and password.
        /// </summary>
        private static readonly KeyValuePair<String, String> _NewAccessTokenOperationParam =
            new KeyValuePair<String, String>("operation", "new_access_token");

        /// <summary>
        /// Represents the operation parameter for the refreshing of an access token.
        /// </summary>
        private static readonly KeyValuePair<String, String> _RefreshAccessTokenOperationParam =
            new KeyValuePair<String, String>("operation", "refresh_token");

        /// <summary>
        /// Represents the success parameter for a successful operation.
        /// </summary>
        private static readonly KeyValuePair<String, String> _SuccessOperationParam =
            new KeyValuePair<String, String>("success", "true");

        /// <summary>
        /// Represents the success parameter for a failed operation.
        /// </summary>
        private static readonly KeyValuePair<String, String> _ErrorOperationParam =
            new KeyValuePair<String, String>("success", "false");

        /// <summary>
        /// Represents a constant that contains the parameters of a successfully retrieved access token with username
        /// and password event.
        /// </summary>
        private static readonly IEnumerable<KeyValuePair<String, String>> _NewAccessTokenSuccessEventParams =
            new[] {_NewAccessTokenOperationParam, _SuccessOperationParam};

        /// <summary>
        /// Represents a constant that contains the parameters of a successfully refreshed access token event.
        /// </summary>
        private static readonly IEnumerable<KeyValuePair<String, String>> _RefreshAccessTokenSuccessEventParams =
            new[] { _RefreshAccessTokenOperationParam, _SuccessOperationParam};

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSendingOAuth2AccessTokenManager"/> class with the
        /// specified delegate that implements the retrieval of access tokens and access token refreshes.
        /// </summary>
        /// <param name="authorizationResponseProvider">An instance of <see cref="IValueProvider{T}"/> that allows to
        /// retrieve the OAuth2 authorization.</param>
        /// <param name="authorizationResponseStorage">An instance of <see cref="IValueStorage{T}"/> that allows to
        /// store the OAuth2 authorization.</param>
        /// <param name="doAuthorizationDelegate">The delegate used to authorize the device with its credentials.
        /// </param>
        /// <param name="refreshAccessTokenDelegate">The delegate used to refresh the access token.</param>
        /// <param name="eventBusPublisher">A <see cref="IPublisher"/> implementation to publish events.</param>
        /// <param name="houseHoldIdProvider">The <see cref="IValueProvider{String}"/> implementation to use to
        /// retrieve the id of the current household.</param>
        /// <param name="reportEventDelegate">The delegate used to report events to the monitoring system.</param>
        /// <exception cref="ArgumentNullException"><paramref name="doAuthorizationDelegate"/> is
        /// <c>null</c>.-or-<paramref name="refreshAccessTokenDelegate"/> is <c>null</c>.-or-
        /// <paramref name="authorizationResponseProvider"/> is <c>null</c>.-or-
        /// <paramref name="authorizationResponseStorage"/> is <c>null</c>.-or-
        /// <paramref name="eventBusPublisher"/> is <c>null</c>.-or-
        /// <paramref name="houseHoldIdProvider"/> is <c>null</c>.</exception>
        public EventSendingOAuth2AccessTokenManager(IValueProvider<OAuth2AuthorizationSuccessResponse> authorizationResponseProvider,
                                                    IValueStorage<OAuth2AuthorizationSuccessResponse> authorizationResponseStorage,
                                                    DoAuthorizationDelegate doAuthorizationDelegate,
                                                    RefreshAccessTokenDelegate refreshAccessTokenDelegate, IPublisher eventBusPublisher,
                                                    IValueProvider<String> houseHoldIdProvider,
                                                    ReportEventDelegate reportEventDelegate)
            : base(authorizationResponseProvider, authorizationResponseStorage,
                   WrapDoAuthorizationDelegate(doAuthorizationDelegate, eventBusPublisher, reportEventDelegate),
                   WrapRefreshAccessTokenDelegate(refreshAccessTokenDelegate, eventBusPublisher, reportEventDelegate))
        {
            // The base constructor has already run and built both wrappers around this publisher,
            // so a null publisher is rejected here, before any wrapped delegate can be invoked.
            // The report delegate is not checked because both wrappers skip reporting when it is
            // null.
            EventBusPublisher = eventBusPublisher ??
                                throw new ArgumentNullException(nameof(eventBusPublisher));
            HouseHoldIdProvider = houseHoldIdProvider ??
                                  throw new ArgumentNullException(nameof(houseHoldIdProvider));
        }

        /// <summary>
        /// Gets the <see cref="IPublisher"/> implementation that allows to publish events when access token related
        /// events occur.
        /// </summary>
        protected IPublisher EventBusPublisher { get; }

        /// <summary>
        /// Gets the <see cref="IValueProvider{String}"/> implementation to use to retrieve the id of the current
        /// household.
        /// </summary>
        protected IValueProvider<String> HouseHoldIdProvider { get; }

        /// <summary>
        /// Builds the parameters for a new access token error with username and password event.
        /// </summary>
        /// <param name="error">The error code of the error.</param>
        /// <param name="errorDescription">The description of the error.</param>
        /// <returns>A <see cref="IEnumerable{KeyValuePair}"/> instance that contains the error event parameters.
        /// </returns>
        private static IEnumerable<KeyValuePair<String, String>> BuildNewAccessTokenOperationErrorParameters(String error,
                                                                                                             String errorDescription)
        {
            // The array has four entries: the "operation" and "success" pairs come first, followed
            // by "error" and "error_description". Either value may be null when the result was not
            // an error response.
            return new[]
                   {
                       _NewAccessTokenOperationParam, _ErrorOperationParam,
                       new KeyValuePair<String, String>("error", error),
                       new KeyValuePair<String, String>("error_description", errorDescription)
                   };
        }

        /// <summary>
        /// Builds the parameters for a refresh update error event.
        /// </summary>
        /// <param name="error">The error code of the error.</param>
        /// <param name="errorDescription">The description of the error.</param>
        /// <returns>A <see cref="IEnumerable{KeyValuePair}"/> instance that contains the error event parameters.
        /// </returns>
        private static IEnumerable<KeyValuePair<String, String>> BuildRefreshTokenOperationErrorParameters(String error,
                                                                                                           String errorDescription)
        {
            // This has the same layout as the new-token error parameters, but the operation value
            // is "refresh_token".
            return new[]
                   {
                       _RefreshAccessTokenOperationParam, _ErrorOperationParam,
                       new KeyValuePair<String, String>("error", error),
                       new KeyValuePair<String, String>("error_description", errorDescription)
                   };
        }

        /// <summary>
        /// Wraps the specified authorization delegate having no knowledge of the specified event bus publisher.
        /// </summary>
        /// <param name="decoratedDelegate">The delegate used to authorize the device..</param>
        /// <param name="eventBusPublisher">A <see cref="IPublisher"/> instance that allows to publish events related to
        /// user authentication.</param>
        /// <param name="reportEventDelegate">The delegate used to report events to the monitoring system.</param>
        /// <returns>A wrapped instance of <see cref="DoAuthorizationDelegate"/> that manages the publication of
        /// application events.</returns>
        private static DoAuthorizationDelegate WrapDoAuthorizationDelegate(
            DoAuthorizationDelegate decoratedDelegate, IPublisher eventBusPublisher, ReportEventDelegate reportEventDelegate)
        {
            // The decorated delegate runs first. If it throws, the exception reaches the caller
            // and nothing is published or reported. The app event is published before the
            // monitoring report, so a failing report can never hold back the log-on event.
            return async (previousErrorResponse, cancellationToken) =>
                   {
                       var result =
                           await decoratedDelegate(previousErrorResponse, cancellationToken).ConfigureAwait(false);

                       // Any result that is not a success response takes the error branch,
                       // including null and any other response type.
                       if (result is OAuth2AuthorizationSuccessResponse)
                       {
                           // IsImplicit is false here because the user signed in with credentials.
                           // The refresh wrapper publishes the same event with IsImplicit true.
                           eventBusPublisher.Publish(new UserAuthenticationContext
                                                     {ChangeType = AuthenticationType.LogOn, IsImplicit = false},
                                                     cancellationToken);
                           if (reportEventDelegate is not null)
                           {
                               try
                               {
                                   // Report failures are swallowed so that monitoring can never
                                   // turn a successful authorization into a failed one.
                                   await reportEventDelegate(TIAMS_EVENT, _NewAccessTokenSuccessEventParams,
                                                             cancellationToken)
                                         .ConfigureAwait(false);
                               }
                               // @MigrationComment: While reporting the events, exceptions should be ignored.
                               catch (Exception)
                               {
                               }
                           }
                       }
                       else
                       if (reportEventDelegate is not null)
                       {
                           // The "as" cast gives null for a null result or a non-error type. The
                           // report is then still sent, with null error and error_description
                           // values.
                           var error = result as OAuth2AuthorizationErrorResponse;
                           try
                           {
                               await reportEventDelegate(TIAMS_EVENT,
                                                         BuildNewAccessTokenOperationErrorParameters(error?.Error,
                                                                                                     error?.ErrorDescription),
                                                         cancellationToken).ConfigureAwait(false);
                           }
                           // @MigrationComment: While reporting the events, exceptions should be ignored.
                           catch (Exception)
                           {
                           }
                       }

                       // The result is returned unchanged, so the base manager sees exactly what
                       // the decorated delegate produced.
                       return result;
                   };
        }

        /// <summary>
        /// Wraps the specified refresh token delegate having no knowledge of the specified event bus publisher.
        /// </summary>
        /// <param name="decoratedDelegate">The delegate used to refresh the access token.</param>
        /// <param name="eventBusPublisher">A <see cref="IPublisher"/> instance that allows to publish events related to
        /// user authentication.</param>
        /// <param name="reportEventDelegate">The delegate used to report events to the monitoring system.</param>
        /// <returns>A wrapped instance of <see cref="RefreshAccessTokenDelegate"/> that manages the publication of
        /// application events.</returns>
        private static RefreshAccessTokenDelegate WrapRefreshAccessTokenDelegate(RefreshAccessTokenDelegate decoratedDelegate,
                                                                                 IPublisher eventBusPublisher,
                                                                                 ReportEventDelegate reportEventDelegate)
        {
            // This mirrors the authorization wrapper. The decorated refresh runs first, its
            // exceptions propagate unreported, and publishing precedes reporting.
            return async (invalidAccessTokenUsed, cancellationToken) =>
                   {
                       var result =
                           await decoratedDelegate(invalidAccessTokenUsed, cancellationToken).ConfigureAwait(false);

                       if (result is OAuth2AuthorizationSuccessResponse)
                       {
                           // A successful refresh is announced as an implicit log-on, so
                           // subscribers treat it as a sign-in that did not involve the user.
                           eventBusPublisher.Publish(new UserAuthenticationContext
                                                     {ChangeType = AuthenticationType.LogOn, IsImplicit = true},
                                                     cancellationToken);

                           if (reportEventDelegate is not null)
                           {
                               try
                               {
                                   // Exceptions from the monitoring report are ignored so that a
                                   // successful refresh is still returned to the base manager.
                                   await reportEventDelegate(TIAMS_EVENT, _RefreshAccessTokenSuccessEventParams,
                                                             cancellationToken)
                                         .ConfigureAwait(false);
                               }
                               // @MigrationComment: While reporting the events, exceptions should be ignored.
                               catch (Exception)
                               {
                               }
                           }
                       }
                       else
                       if (reportEventDelegate is not null)
                       {
                           // A null result or an unexpected type leaves the error null, and the
                           // report then carries null error fields.
                           var error = result as OAuth2AuthorizationErrorResponse;
                           try
                           {
                               await reportEventDelegate(TIAMS_EVENT, BuildRefreshTokenOperationErrorParameters(error?.Error,
                                                             error?.ErrorDescription), cancellationToken).ConfigureAwait(false);
                           }
                           // @MigrationComment: While reporting the events, exceptions should be ignored.
                           catch (Exception)
                           {
                           }
                       }

                       // The refresh result is passed through untouched.
                       return result;
                   };
        }

        /// <summary>
        /// Logs off the device and publishes a <see cref="UserAuthenticationContext"/> <see cref="AppEvent"/>.
        /// </summary>
        /// <param name="cancellationToken">The optional <see cref="CancellationToken"/> that allows to cancel the
        /// task.</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous operation.</returns>
        public override async Task LogOff(CancellationToken? cancellationToken = null)
        {
            // The base log-off completes first. If it throws, no log-off event is published.
            await base.LogOff(cancellationToken).ConfigureAwait(false);

            String householdId = null;
            // A failure to read the household id must not stop the log-off event. In that case the
            // id stays null and the event goes out without it.
            try
            {
                householdId = await HouseHoldIdProvider.GetValue().ConfigureAwait(false);
            }
            // @MigrationComment: We should not interrupt the flow if getting the household id fails.
            catch (Exception)
            {
            }
            var appEvent = new UserAuthenticationContext {ChangeType = AuthenticationType.LogOff};
            // The household property is added only when an id was obtained, so subscribers must
            // handle the key being absent.
            if (householdId is not null)
            {
                // Subscribers read the id of the user who logged off under the key "HouseHoldId".
                appEvent.OtherProperties.Add(KEY_LOGOFF_PREVIOUSUSERID, householdId);
            }
            // Unlike the log-on events, this publish is not given the cancellation token.
            EventBusPublisher.Publish(appEvent);
        }
    }
}
