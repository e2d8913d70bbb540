using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Semantics;
using BTAException = Bellelin.TVReplay.Implementation.TaskBased.InformationModel.BTAException;


namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA
{
    /// <summary>
    /// A <code>facade</code> (encapsulation) over the functionality that implements
    /// <code>integration with BTA</code> services
    /// </summary>
    internal static class BTAFacade
    {
        /// <summary>
        /// Gets a <code>Task</code> for the async retrieval of account info from the backend
        /// </summary>
        /// <param name="accountInfoService">The account information service.</param>
        /// <param name="btaApplicationAreaRequestContext">The bta application area request context.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The account information</returns>
        /// <exception cref="BTAException">
        /// Account information could not be obtained: {specific message}
        /// </exception>
        public static async Task<GetAccountInfoResult> GetAccountInfo(IAccountInfoService accountInfoService,
                                                                      IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext,
                                                                      CancellationToken? cancellationToken)
        {
            // Parameters are built from the request context before the try block, so a failure in
            // the factory propagates unwrapped instead of as BTAException.
            var parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetAccountInfoRequestParameters>(btaApplicationAreaRequestContext);

            try
            {
                var result = await accountInfoService.GetAccountInfo(parameters, cancellationToken).ConfigureAwait(false);

                return result;
            }
            catch (Exception ex)
            {
                // Every failure of the call, cancellation included, is rethrown as BTAException
                // with the original kept as inner exception; callers that watch for
                // OperationCanceledException will not see it directly.
                throw new BTAException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets a <code>Task</code> for the async retrieval of global data (channels, content metadata, etc) from the backend
        /// </summary>
        /// <param name="globalDataService">The global data service.</param>
        /// <param name="btaApplicationAreaRequestContext">The bta application area request context.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The global data</returns>
        /// <exception cref="BTAException">
        /// Global data could not be obtained: {specific message}
        /// </exception>
        public static async Task<GetGlobalDataResult> GetGlobalData(IGlobalDataService globalDataService,
                                                                    IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext,
                                                                    CancellationToken? cancellationToken = null)
        {
            // Built outside the try block, so factory errors are not wrapped in BTAException.
            var parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetGlobalDataRequestParameters>(btaApplicationAreaRequestContext);
            try
            {
                var result = await globalDataService.GetGlobalData(parameters, cancellationToken).ConfigureAwait(false);

                return result;
            }
            catch (Exception ex)
            {
                // Cancellation and service faults alike become BTAException carrying the original
                // message and inner exception.
                throw new BTAException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets a <code>Task</code> for the async retrieval of channel data from the backend.
        /// </summary>
        /// <param name="includeUnsubscribedChannels">if set to <c>true</c> [include unsubscribed channels].</param>
        /// <param name="globalDataService">The global data service.</param>
        /// <param name="btaApplicationAreaRequestContext">The bta application area request context.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Channel data</returns>
        /// <exception cref="BTAException">Channels could not be obtained: {specific message}</exception>
        public static async Task<GetChannelsResult> GetChannels(bool includeUnsubscribedChannels,
                                                                IGlobalDataService globalDataService,
                                                                IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext,
                                                                CancellationToken? cancellationToken = null)
        {
            // Parameter creation stays outside the try block, so its exceptions reach the caller
            // unwrapped.
            var parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetChannelsRequestParameters>(btaApplicationAreaRequestContext);
            // The flag is inverted: asking to include unsubscribed channels means not restricting
            // the request to unlocked packages.
            parameters.UnlockedPackagesOnly = !includeUnsubscribedChannels;

            try
            {
                var result = await globalDataService.GetChannels(parameters, cancellationToken).ConfigureAwait(false);

                return result;
            }
            catch (Exception ex)
            {
                // All failures, including cancellation, are turned into BTAException with the
                // cause as inner exception.
                throw new BTAException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets a <code>Task</code> for the async retrieval of data pertaining to the channel identified by the given <code>channelExternalId</code>
        /// from the backend.
        /// </summary>
        /// <param name="channelExternalId">The channel external identifier.</param>
        /// <param name="globalDataService">The global data service.</param>
        /// <param name="btaApplicationAreaRequestContext">The bta application area request context.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A tuple of Channel data and corresponding subscriptions</returns>
        /// <exception cref="BTAException">Channel could not be obtained: {specific message}</exception>
        public static async Task<Tuple<T_Channel, IEnumerable<ChannelSubscription_v410>>> GetChannel(string channelExternalId,
                                                                                             IGlobalDataService globalDataService,
                                                                                             IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext,
                                                                                             CancellationToken? cancellationToken = null)
        {
            // Unsubscribed channels are always requested so a channel can be found by id whether
            // or not the account holds it; exceptions from the call arrive already wrapped as
            // BTAException.
            var result = await GetChannels(includeUnsubscribedChannels: true,
                                           globalDataService: globalDataService,
                                           btaApplicationAreaRequestContext: btaApplicationAreaRequestContext,
                                           cancellationToken: cancellationToken).ConfigureAwait(false);

            // A backend error reported inside a successful response is turned into an exception
            // here, so a null result below always means the channel is absent, not that the call
            // failed.
            if (result.Response.Error != null)
            {
                throw new BTAException(result.Response.Error);
            }

            // A missing channel list is handled like an empty one; on duplicate external ids the
            // first match wins.
            var channel = result.Response.BTAResponse.Channels?.FirstOrDefault(c => c.ExternalId == channelExternalId);

            // An unknown channel id yields a null tuple rather than an exception, so callers must
            // check for null.
            if (channel == null)
            {
                return null;
            }

            // If the response has no subscription list, the second tuple item is null, not an
            // empty sequence.
            var subscriptions = result.Response.BTAResponse.ChannelSubscriptions?.Where(c => ChannelSemantics.AreReferringToSameChannel(channel, c))
                                                                                  .ToList();

            return Tuple.Create(channel, (IEnumerable<ChannelSubscription_v410>)subscriptions);
        }

        /// <summary>
        /// Registers the Concurrent Streaming Check session with the backend.
        /// </summary>
        /// <param name="channelExternalId">The channel external identifier.</param>
        /// <param name="scheduleTrailId">The schedule trail identifier.</param>
        /// <param name="uniqueStreamingId">The unique streaming identifier.</param>
        /// <param name="cscService">The CSC service.</param>
        /// <param name="btaApplicationAreaRequestContext">The bta application area request context.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        /// <exception cref="BTAException">Stream session could not be registered: {specific message}</exception>
        public static async Task<StartWatchResult> RegisterCSCSession(string channelExternalId,
                                                                      long scheduleTrailId,
                                                                      string uniqueStreamingId,
                                                                      IConcurrentStreamCheckingService cscService,
                                                                      IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext,
                                                                      CancellationToken? cancellationToken)
        {
            // Built outside the try block, so errors here are not wrapped in BTAException.
            var parameters = ApplicationAreaSpecificRequestParameterFactory.Create<StartWatchRequestParameters>(btaApplicationAreaRequestContext);

            // The session is keyed by the caller's unique streaming id and tied to one aired
            // programme by channel external id and schedule trail id.
            parameters.DocumentStartWatch = new BTADocCscStartWatch()
            {
                UniqueId = uniqueStreamingId,
                AiredProgram = new G_AiredProgram_B()
                {
                    ChannelExtId = channelExternalId,
                    SchTrailId = scheduleTrailId
                }
            };

            try
            {
                // The result is returned as is; any error carried inside the response is left for
                // the caller to inspect.
                var result = await cscService.StartWatch(parameters, cancellationToken).ConfigureAwait(false);

                return result;
            }
            catch (Exception ex)
            {
                // Any failure, cancellation included, surfaces as BTAException wrapping the
                // original.
                throw new BTAException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets an URL for streaming the given programming identified by <code>(1) channel external identifier</code> and
        /// <code>(2) program reference number</code>.
        /// </summary>
        /// <param name="channelExternalId">The channel external identifier.</param>
        /// <param name="programReferenceNumber">The program reference number.</param>
        /// <param name="programStartTime">The program start time.</param>
        /// <param name="entitlementService">The entitlement service.</param>
        /// <param name="btaApplicationAreaRequestContext">The bta application area request context.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        /// <exception cref="BTAException">Stream URL could not be determined: {specific message}</exception>
        public static async Task<GetUrlResult> GetUrl(string channelExternalId,
                                                      string programReferenceNumber,
                                                      DateTime programStartTime,
                                                      IEntitlementService entitlementService,
                                                      IApplicationAreaSpecificRequestContext btaApplicationAreaRequestContext,
                                                      CancellationToken? cancellationToken)
        {
            // Created before the try block, so factory exceptions are not converted to
            // BTAException.
            var parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetUrlRequestParameters>(btaApplicationAreaRequestContext);

            // The catch-up URL request names the airing by channel, programme reference and start
            // time together.
            parameters.DocumentGetUrl = new BTADocGetUrl_v525()
            {
                UrlCatchupTv = new G_URL_CUTV()
                {
                    ChannelExternalId = channelExternalId,
                    ProgramReferenceNumber = programReferenceNumber,
                    StartTime = programStartTime
                }
            };

            try
            {
                // The result is returned unchanged; errors reported inside the response are not
                // turned into exceptions here.
                var result = await entitlementService.GetUrl(parameters, cancellationToken).ConfigureAwait(false);

                return result;
            }
            catch(Exception ex)
            {
                // All failures, including cancellation, are rethrown as BTAException with the
                // cause attached.
                throw new BTAException(ex.Message, ex);
            }
        }
    }
}
