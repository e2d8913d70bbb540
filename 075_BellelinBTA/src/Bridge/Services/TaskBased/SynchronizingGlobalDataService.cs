/*
 * Wraps a global data service so that each of its five operations (categories, channels, details,
 * global data and server list) goes through OperationSynchronizer instead of calling the wrapped
 * service directly. Each service method builds a string identifier from a fixed operation prefix
 * plus the request's query string. It passes that identifier to
 * OperationSynchronizer.PerformOperation, together with that operation's static dictionary of
 * tasks and a per-instance value provider. The provider is what finally calls the decorated
 * service, awaits it, reads the response's BTAResponse and returns the result. The dictionaries
 * are static, so every instance of this class keys into the same five maps, while the providers
 * belong to the instance that built them.
 */
using Bellelin.Core.Collections;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System.Threading;
using System.Threading.Tasks;

using GetServerListRequestParameters = Bellelin.BTA.Services.GetServerListRequestParameters;
using GetCategoriesRequestParameters = Bellelin.BTA.Services.GetCategoriesRequestParameters;
using GetChannelsRequestParameters = Bellelin.BTA.Services.GetChannelsRequestParameters;
using GetDetailsRequestParameters = Bellelin.BTA.Services.GetDetailsRequestParameters;
using GetGlobalDataRequestParameters = Bellelin.BTA.Services.GetGlobalDataRequestParameters;

using GetServerListResult = Bellelin.BTA.Services.GetServerListResult;
using GetCategoriesResult = Bellelin.BTA.Services.GetCategoriesResult;
using GetChannelsResult = Bellelin.BTA.Services.GetChannelsResult;
using GetDetailsResult = Bellelin.BTA.Services.GetDetailsResult;
using GetGlobalDataResult = Bellelin.BTA.Services.GetGlobalDataResult;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Represents a global data service that synchronizes operations with the same request parameters.
    /// </summary>
    internal class SynchronizingGlobalDataService
        : DecoratingGlobalDataService
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizingGlobalDataService"/> class.
        /// </summary>
        /// <param name="decoratedService">The decorated global data service.</param>
        public SynchronizingGlobalDataService(IGlobalDataService decoratedService)
            : base(decoratedService)
        {
            // Each provider is a lambda that reads DecoratedObject every time it runs, not when
            // the lambda is created. It receives the request parameters and token it is invoked
            // with, not those of the call that built it.
            _GetCategoriesOperationProvider = new ValueProvider<GetCategoriesRequestParameters, GetCategoriesResult>(async (requestParameters, token) =>
            {
                // ConfigureAwait(false) lets the rest of the lambda resume on any thread. Nothing
                // after the await depends on the caller's synchronization context.
                var response
                    = await DecoratedObject
                            .GetCategories(
                                requestParameters: requestParameters,
                                token: token)
                            .ConfigureAwait(false);

                // Reading BTAResponse and discarding the value forces both property getters to run
                // here. An exception from them, including one caused by a null Response, then
                // faults this provider's task inside the synchronized operation instead of
                // surfacing later in caller code.
                _ = response.Response.BTAResponse;

                // Returns the awaited result object itself; the read above only evaluates it.
                return response;
            });

            // Same shape as the categories provider, but forwarding to GetChannels with the
            // channels parameter and result types.
            _GetChannelsOperationProvider = new ValueProvider<GetChannelsRequestParameters, GetChannelsResult>(async (requestParameters, token) =>
            {
                var response
                    = await DecoratedObject
                            .GetChannels(
                                requestParameters: requestParameters,
                                token: token)
                            .ConfigureAwait(false);

                // As with categories, this forces evaluation of Response.BTAResponse before the
                // channels result is handed back.
                _ = response.Response.BTAResponse;

                return response;
            });

            // Details provider; it follows the same await, touch and return sequence as the
            // others.
            _GetDetailsOperationProvider = new ValueProvider<GetDetailsRequestParameters, GetDetailsResult>(async (requestParameters, token) =>
            {
                var response
                    = await DecoratedObject
                            .GetDetails(
                                requestParameters: requestParameters,
                                token: token)
                            .ConfigureAwait(false);

                // Any exception raised while reading the details response faults the task here,
                // not in the caller.
                _ = response.Response.BTAResponse;

                return response;
            });

            // Global data provider, following the same await, touch and return sequence.
            _GetGlobalDataOperationProvider = new ValueProvider<GetGlobalDataRequestParameters, GetGlobalDataResult>(async (requestParameters, token) =>
            {
                var response
                    = await DecoratedObject
                            .GetGlobalData(
                                requestParameters: requestParameters,
                                token: token)
                            .ConfigureAwait(false);

                // This is the same forced read as in the other providers, applied to the global
                // data response.
                _ = response.Response.BTAResponse;

                return response;
            });

            // Server list provider, the last of the five; all five are assigned in the
            // constructor, so none is null afterwards.
            _GetServerListOperationProvider = new ValueProvider<GetServerListRequestParameters, GetServerListResult>(async (requestParameters, token) =>
            {
                var response
                    = await DecoratedObject
                            .GetServerList(
                                requestParameters: requestParameters,
                                token: token)
                            .ConfigureAwait(false);

                // This is the same forced read of BTAResponse, applied to the server list
                // response.
                _ = response.Response.BTAResponse;

                return response;
            });
        }

        #endregion Construction

        #region Service Methods

        /// <summary>
        /// Gets a list of categories.
        /// </summary>
        /// <param name="requestParameters">The GetCategories request parameters.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetCategoriesResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters, CancellationToken? token)
        {
            // The identifier is the prefix plus the query string. For example, parameters whose
            // ToQueryString returns "id=5" give "GetCategories_broker/bta/getCategories_id=5". Two
            // requests with equal query strings therefore produce the same key for
            // _GetCategoriesSynchronizationContext, even when they are different objects.
            // ToQueryString runs before PerformOperation is called.
            return
                OperationSynchronizer<GetCategoriesRequestParameters, GetCategoriesResult>
                    .PerformOperation(
                        synchronizationContext: _GetCategoriesSynchronizationContext,
                        operationIdentifier: "GetCategories_broker/bta/getCategories_" + requestParameters.ToQueryString(),
                        operationPerformer: _GetCategoriesOperationProvider,
                        arguments: requestParameters,
                        cancellationToken: token);
        }

        /// <summary>
        /// Gets a list of channels.
        /// </summary>
        /// <param name="requestParameters">The GetChannels request parameters.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetChannelsResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters, CancellationToken? token)
        {
            // Each operation uses its own prefix and its own dictionary. A channels identifier
            // therefore never collides with a categories one, and each map holds tasks of its own
            // result type only.
            return
                OperationSynchronizer<GetChannelsRequestParameters, GetChannelsResult>
                    .PerformOperation(
                        synchronizationContext: _GetChannelsSynchronizationContext,
                        operationIdentifier: "GetChannels_broker/bta/getChannels_" + requestParameters.ToQueryString(),
                        operationPerformer: _GetChannelsOperationProvider,
                        arguments: requestParameters,
                        cancellationToken: token);
        }

        /// <summary>
        /// Gets the details of a program or broadcast.
        /// </summary>
        /// <param name="requestParameters">The GetDetails request parameters.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetDetailsResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters, CancellationToken? token)
        {
            // The key is built from the details prefix and the query string; the details provider
            // does the actual work.
            return
                OperationSynchronizer<GetDetailsRequestParameters, GetDetailsResult>
                    .PerformOperation(
                        synchronizationContext: _GetDetailsSynchronizationContext,
                        operationIdentifier: "GetDetails_broker/bta/getDetails_" + requestParameters.ToQueryString(),
                        operationPerformer: _GetDetailsOperationProvider,
                        arguments: requestParameters,
                        cancellationToken: token);
        }

        /// <summary>
        /// Gets categories, channels and program details, or updates to these structures, that have changed since a specified date-time.
        /// </summary>
        /// <param name="requestParameters">The GetGlobalData request parameters.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetGlobalDataResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters, CancellationToken? token)
        {
            // The key is built from the global data prefix and the query string. Only the query
            // string distinguishes requests, so any request state it omits does not affect the
            // key.
            return
                OperationSynchronizer<GetGlobalDataRequestParameters, GetGlobalDataResult>
                    .PerformOperation(
                        synchronizationContext: _GetGlobalDataSynchronizationContext,
                        operationIdentifier: "GetGlobalData_broker/bta/getGlobalData_" + requestParameters.ToQueryString(),
                        operationPerformer: _GetGlobalDataOperationProvider,
                        arguments: requestParameters,
                        cancellationToken: token);
        }

        /// <summary>
        /// Gets a list of servers.
        /// </summary>
        /// <param name="requestParameters">The GetServerList request parameters.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetServerListResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters, CancellationToken? token)
        {
            // The key is built from the server list prefix and the query string. The token is
            // passed through unchanged, and it may be null.
            return
                OperationSynchronizer<GetServerListRequestParameters, GetServerListResult>
                    .PerformOperation(
                        synchronizationContext: _GetServerListSynchronizationContext,
                        operationIdentifier: "GetServerList_broker/bta/getServerList_" + requestParameters.ToQueryString(),
                        operationPerformer: _GetServerListOperationProvider,
                        arguments: requestParameters,
                        cancellationToken: token);
        }

        #endregion Service Methods

        #region Synchronization Contexts

        /// <summary>
        /// These are static and readonly, so there is one thread-safe dictionary per operation,
        /// created once for the type and shared by all instances. Each maps an identifier string to
        /// a task producing that operation's result.
        /// </summary>
        private static readonly IConcurrentDictionary<string, Task<GetChannelsResult>> _GetChannelsSynchronizationContext = new ThreadSafeDictionary<string, Task<GetChannelsResult>>();
        private static readonly IConcurrentDictionary<string, Task<GetCategoriesResult>> _GetCategoriesSynchronizationContext = new ThreadSafeDictionary<string, Task<GetCategoriesResult>>();
        private static readonly IConcurrentDictionary<string, Task<GetDetailsResult>> _GetDetailsSynchronizationContext = new ThreadSafeDictionary<string, Task<GetDetailsResult>>();
        private static readonly IConcurrentDictionary<string, Task<GetGlobalDataResult>> _GetGlobalDataSynchronizationContext = new ThreadSafeDictionary<string, Task<GetGlobalDataResult>>();
        /// <summary>
        /// The declaration order here does not matter; each dictionary is referenced only by its
        /// own service method.
        /// </summary>
        private static readonly IConcurrentDictionary<string, Task<GetServerListResult>> _GetServerListSynchronizationContext = new ThreadSafeDictionary<string, Task<GetServerListResult>>();

        #endregion Synchronization Contexts

        #region Operation Providers

        /// <summary>
        /// These are instance fields, set once in the constructor and never reassigned. Each closes
        /// over this instance and reaches the wrapped service through DecoratedObject, unlike the
        /// shared static dictionaries.
        /// </summary>
        private readonly IValueProvider<GetServerListRequestParameters, GetServerListResult> _GetServerListOperationProvider;
        private readonly IValueProvider<GetCategoriesRequestParameters, GetCategoriesResult> _GetCategoriesOperationProvider;
        private readonly IValueProvider<GetChannelsRequestParameters, GetChannelsResult> _GetChannelsOperationProvider;
        private readonly IValueProvider<GetDetailsRequestParameters, GetDetailsResult> _GetDetailsOperationProvider;
        private readonly IValueProvider<GetGlobalDataRequestParameters, GetGlobalDataResult> _GetGlobalDataOperationProvider;

        #endregion Operation Providers
    }
}
