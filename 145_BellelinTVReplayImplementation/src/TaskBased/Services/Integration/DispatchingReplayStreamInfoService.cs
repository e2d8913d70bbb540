/*
 * Sends one replay stream info request to a fixed list of IReplayStreamInfoService instances and
 * returns the first success. Every call is started before any is awaited, and the tasks are then
 * awaited in list order, not in completion order, with the first SuccessReplayStreamInfoResponse
 * winning. If none succeeds, the first service in the list decides the outcome: its exception is
 * thrown or its non-success response is returned. A flag given at construction chooses whether to
 * stop at the first success or to await every started call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;

using BEPClientIdentifier = Bellelin.TV.Model.BEP.BEPClientIdentifier;
using BroadcastIdentifier = Bellelin.TV.Model.BroadcastIdentifier;
using ChannelIdentifier = Bellelin.TV.Model.ChannelIdentifier;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration
{
    internal class DispatchingReplayStreamInfoService : BaseReplayStreamInfoService
    {
        /// <summary>
        /// Records how one dispatched call ended at start time: either the task it returned or the
        /// exception it threw while being started.
        /// </summary>
        protected class DispatchedCallInfo
        {
            /// <summary>
            /// The synchronous exception may happen before creating the execution task.
            /// </summary>
            public Exception SynchronousException { get; set; }

            public Task<ReplayStreamInfoResponse> ExecutionTask { get; set; }
        }

        // ---------

        private readonly IReadOnlyList<IReplayStreamInfoService> _DispatchedServices;
        /// <summary>
        /// When true, the remaining tasks are still awaited after a success and their failures are
        /// ignored; when false they keep running but are not awaited.
        /// </summary>
        private readonly bool _WaitForCompletionOfAllServiceCalls;

        // ---------

        public DispatchingReplayStreamInfoService(IReadOnlyList<IReplayStreamInfoService> dispatchedServices, bool waitForCompletionOfAllServiceCalls = false)
        {
            // A null or empty list is rejected with ArgumentOutOfRangeException, so the fallback
            // below can rely on there being at least one call info to take first.
            if (dispatchedServices?.Any() == true)
            {
                _DispatchedServices = dispatchedServices;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(dispatchedServices));
            }

            _WaitForCompletionOfAllServiceCalls = waitForCompletionOfAllServiceCalls;
        }

        // ---------

        protected override Task<ReplayStreamInfoResponse> GetInfoForClient(BroadcastIdentifier broadcastId, ChannelIdentifier channelId, BEPAccountIdentifier accountId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, BEPClientIdentifier clientId, ClientType clientType, NetworkType networkType, string ipAddress, GeographicLocation geolocation, CancellationToken? cancellationToken)
        {
            return GetReplayStreamInfo(s => s.GetInfoForClient(broadcastId, channelId, accountId,
                                                               supportedStreamingConfigurations, clientId, clientType,
                                                               networkType, ipAddress, geolocation, cancellationToken),
                                       cancellationToken);
        }

        // ---------

        internal async Task<ReplayStreamInfoResponse> GetReplayStreamInfo(Func<IReplayStreamInfoService, Task<ReplayStreamInfoResponse>> dispatchedMethodFunc, CancellationToken? cancellationToken)
        {
            var dispatchedCallInfos = new List<DispatchedCallInfo>();

            ReplayStreamInfoResponse reResponse = null;

            foreach (var drs in _DispatchedServices)
            {
                var ci = new DispatchedCallInfo();
                dispatchedCallInfos.Add(ci);

                try
                {
                    // Caught here so that one service failing before it returns a task does not
                    // stop the others from being started.
                    ci.ExecutionTask = dispatchedMethodFunc(drs);
                }
                catch (Exception exc)
                {
                    ci.SynchronousException = exc;
                }
            }

            // Calls that threw synchronously have no task and are left out of the awaiting loop,
            // but they stay in dispatchedCallInfos for the fallback below.
            var actualCallInfos = dispatchedCallInfos.Where(ci => ci.ExecutionTask != null).ToList();

            // ---------

            var waitForCompletionOfAllServiceCalls = _WaitForCompletionOfAllServiceCalls;

            foreach (var ci in actualCallInfos)
            {
                try
                {
                    var executionResponse = await ci.ExecutionTask.ConfigureAwait(false);

                    // Example: the first service returns an error response and the second a
                    // success; the first is passed over, the second is kept and, without waiting
                    // for all, the third is never awaited.
                    if (reResponse == null
                        && executionResponse is SuccessReplayStreamInfoResponse)
                    {
                        reResponse = executionResponse;
                        if (waitForCompletionOfAllServiceCalls == false)
                        {
                            break;
                        }
                    }
                }
                catch
                {
                    // only the first successful result will be considered.
                }
            }

            // ---------

            if (reResponse == null)
            {
                // all failed -> dispatching service call failed

                var firstCallInfo = dispatchedCallInfos.First();

                if (firstCallInfo.SynchronousException != null)
                {
                    throw firstCallInfo.SynchronousException;
                }
                else if (firstCallInfo.ExecutionTask.Exception != null)
                {
                    // Task.Exception is an AggregateException that wraps the task's failure, so
                    // callers see that wrapper rather than the inner exception.
                    throw firstCallInfo.ExecutionTask.Exception;
                }
                else
                {
                    // Every task was already awaited in the loop when no success was found, so
                    // Result does not block; a cancelled task has no Exception, and reading Result
                    // then throws an AggregateException.
                    reResponse = firstCallInfo.ExecutionTask.Result;
                }
            }

            // ---------

            return reResponse;
        }
    }
}
