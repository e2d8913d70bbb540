using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DataCollection.SDK.Implementation;

/// <summary>
/// A descendent of <see cref="CountLimitedReInvokingInterventionHandler{TContext,TResult}"/>
///     specific to the current Authorization context.
/// </summary>
/// <remarks>
/// This is the specific interceptor defined within this per-component-retrieved
/// but per-application-shared Facade.
/// </remarks>
internal class AuthorizationContextInterventionHandler : CountLimitedReInvokingInterventionHandler<HttpRequest, HttpResponse>
{
    /// <summary>
    /// This parameter prevents re-invoking continuously in an infinite loop.
    /// </summary>
    private const uint _MaximumNumberOfReInvokes
       = 1U;

    private readonly IValueProvider<string, string> _ValidAuthorizationContextProvider; // This is "shared" only if you don't re-instantiate it continuously.
    private readonly IValueProvider<string> _CurrentAuthorizationContextProvider;


    /// <summary>
    /// Instantiates a new object.
    /// </summary>
    /// <param name="operationToReInvoke">
    /// <inheritdoc cref="CountLimitedReInvokingInterventionHandler{TContext,TResult}.CountLimitedReInvokingInterventionHandler"/>
    /// </param>
    /// <param name="currentAuthorizationContextProvider">
    /// A value-provider that provides the current Authorization context. This
    ///     will most probably be a <see cref="DummyValueProvider{TValue}"/> instance.
    /// </param>
    /// <param name="validAuthorizationContextProvider">
    /// A value-provider that provides an Authorization context validated with the server. Again, this
    ///     is more probably being a <see cref="DummyValueProvider{TValue}"/> or a <see cref="DefaultValueProvider{TArgument,TValue}"/> instance.
    /// </param>
    public AuthorizationContextInterventionHandler(Func<HttpRequest, CancellationToken?, Task<HttpResponse>> operationToReInvoke,
                                                   IValueProvider<string> currentAuthorizationContextProvider,
                                                   ExplicitValueProvider<string, string> validAuthorizationContextProvider)
    : base(operationToReInvoke, _MaximumNumberOfReInvokes)
    {
        _CurrentAuthorizationContextProvider = currentAuthorizationContextProvider ?? throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));
        _ValidAuthorizationContextProvider = validAuthorizationContextProvider ?? throw new ArgumentNullException(nameof(validAuthorizationContextProvider));
    }



    /// <summary>
    /// Runs before each attempt, so every send picks up the current authorization value again.
    /// </summary>
    protected override IValueProvider<HttpRequest> OnBeforeOperation(HttpRequest contextAtMethodInvocation)
    {
        // Declared first so the lambda below can capture it and write State onto the same instance
        // it runs inside.
        StatefulValueProvider<HttpRequest, string> returnValue = null;

        returnValue = new StatefulValueProvider<HttpRequest, string>
                      (
                      async token =>
                      {
                          // Both lookups start before either is awaited, so the current
                          // authorization value and the base request are fetched at the same time.
                          Task<string> authorizationContextTask = _CurrentAuthorizationContextProvider.GetValue(token);
                          Task<HttpRequest> requestTask = base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token);

                          await Task.WhenAll(authorizationContextTask, requestTask).ConfigureAwait(false);

                          SetAuthorizationHeader(requestTask.Result, authorizationContextTask.Result);

                          // State is set only after both tasks finish, so it always holds the
                          // exact value written into the header for this attempt.
                          returnValue.State = authorizationContextTask.Result;
                          return requestTask.Result;
                      }
                      );

        return returnValue;
    }



    protected override async Task<HttpRequest> GetContextAtOperationReInvocation(HttpRequest contextAtMethodInvocation,
                                                                                 IValueProvider<HttpRequest> onBeforeOperation,
                                                                                 IValueProvider<HttpResponse> operationResponseProvider,
                                                                                 Task onOperation,
                                                                                 CancellationToken? token)
    {
        // The value sent on the first attempt, stored as State in OnBeforeOperation, is handed to
        // the validating provider as its argument. The cast holds only because OnBeforeOperation
        // always returns a StatefulValueProvider.
        string validAuthorizationContext = await _ValidAuthorizationContextProvider.GetValue(((StatefulValueProvider<HttpRequest, string>)onBeforeOperation).State).ConfigureAwait(false);

        // The same request object is modified in place and sent again. The header set on the first
        // attempt is replaced, not added alongside it.
        SetAuthorizationHeader(contextAtMethodInvocation, validAuthorizationContext);

        return contextAtMethodInvocation;
    }


    /// <summary>
    /// This isn't an asynchronous loop but rather returns only once per re-invocation.
    /// </summary>
    protected override async Task<bool> IsReInvokeNeeded(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation)
    {
        HttpResponse res = await operationResponseProvider.GetValue().ConfigureAwait(false);

        // Either condition allows only one resend, since the base class limits re-invocations to
        // _MaximumNumberOfReInvokes, which is 1.
        return IsUnauthorizedResponse(res) ||
               IsLoginPage(res);
    }


    /// <summary>
    /// Any existing Authorization header is always removed. A null value leaves the request with no
    /// header at all, never an empty one.
    /// </summary>
    private static void SetAuthorizationHeader(HttpRequest request, string authorizationContext)
    {
        AuthorizationHeader existingAuthorizationHeader = request.GetHeader<AuthorizationHeader>();

        if (existingAuthorizationHeader is not null)
        {
            request.Headers.Remove(existingAuthorizationHeader);
        }

        if (authorizationContext is not null)
        {
            request.Headers.Add(new AuthorizationHeader { FieldValue = authorizationContext });
        }
    }


    /// <summary>
    /// Unlike IsLoginPage, this assumes a non-null response.
    /// </summary>
    private static bool IsUnauthorizedResponse(HttpResponse response) =>
        response.StatusCode == StatusCodes.Unauthorized;


    /// <summary>
    /// A success status with an HTML content type counts as a login page, so a 2xx reply can still
    /// trigger a retry. A null response or a missing header yields false.
    /// </summary>
    private static bool IsLoginPage(HttpResponse res) =>
        res?.StatusCode?.GetClass() == StatusCodeClass.Successful &&
        string.Compare(res?.GetHeader<ContentTypeHeader>()?.MediaType?.SubType, "html", StringComparison.OrdinalIgnoreCase) == 0;


    /// <summary>
    /// Pairs the request provider with the authorization value used for that attempt.
    /// </summary>
    private class StatefulValueProvider<TValue, TState> : InvocationCountingProvider<TValue>
    {
        public StatefulValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate) : base(valueTaskRetrievalDelegate)
        { }


        public TState State { get; set; }
    }
}
