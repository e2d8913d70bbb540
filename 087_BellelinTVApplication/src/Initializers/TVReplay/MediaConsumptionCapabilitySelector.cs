/*
 * Routes each request to open a media consumption session to one of several interchangeable
 * capability implementations, choosing it anew on every call. Each of the three protected virtual
 * methods awaits GetCapability. GetCapability reads the replay settings and the application area
 * at the same time, picks the factory whose SelectorParameters key matches both, and invokes it.
 * The request is then forwarded with the same arguments, execution context and cancellation token.
 * The explicit interface members only delegate to the protected methods, so a subclass can
 * override the routing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TVReplay.API.Service;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;
using CurrentClientRequestModel = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForCurrentClient.IRequestModel;
using GivenClientRequestModel = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForGivenClient.IRequestModel;
using RemoteClientRequestModel = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForRemoteClient.IRequestModel;

namespace Bellelin.TV.Application.Initializers.TVReplay
{
    /// <summary>
    /// Media Consumption capability to be used by TVReplayAPI.
    /// </summary>
    internal class MediaConsumptionCapabilitySelector : IMediaConsumptionCapability
    {
        #region Protected Properties

        /// <summary>
        /// Maps each combination of application area and two replay settings flags to a factory for
        /// the implementation that serves it. Every combination that can occur at runtime needs an
        /// entry, because the lookup in GetCapability throws when nothing matches.
        /// </summary>
        protected virtual IReadOnlyDictionary<SelectorParameters, Func<IMediaConsumptionCapability>> MediaConsumptionCapabilityFactories { get; }

        protected virtual IValueProvider<ApplicationArea> ApplicationAreaProvider { get; }

        protected virtual IValueProvider<ReplayInformationSettings> ReplaySettingsProvider { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// All three dependencies are required, and a null for any of them throws
        /// ArgumentNullException immediately. Nothing is read from the providers here, so the
        /// settings are not resolved until the first request.
        /// </summary>
        public MediaConsumptionCapabilitySelector(
           IReadOnlyDictionary<SelectorParameters, Func<IMediaConsumptionCapability>> mediaConsumptionCapabilityFactories,
           IValueProvider<ApplicationArea> applicationAreaProvider,
           IValueProvider<ReplayInformationSettings> replaySettingsProvider)
        {
            MediaConsumptionCapabilityFactories = mediaConsumptionCapabilityFactories ?? throw new ArgumentNullException(nameof(mediaConsumptionCapabilityFactories));
            ApplicationAreaProvider = applicationAreaProvider ?? throw new ArgumentNullException(nameof(applicationAreaProvider));
            ReplaySettingsProvider = replaySettingsProvider ?? throw new ArgumentNullException(nameof(replaySettingsProvider));
        }

        #endregion

        #region IMediaConsumptionCapability Implementation

        /// <summary>
        /// The target capability is resolved per call rather than once. A change in the area or
        /// settings returned by the providers therefore affects the next session that is opened.
        /// </summary>
        protected virtual async Task<IResponseModel> OpenMediaConsumptionSessionForCurrentClient(CurrentClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var mediaConsumptionCapability = await GetCapability(cancellationToken).ConfigureAwait(false);
            return await mediaConsumptionCapability.OpenMediaConsumptionSessionForCurrentClient(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<IResponseModel> OpenMediaConsumptionSessionForGivenClient(GivenClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var mediaConsumptionCapability = await GetCapability(cancellationToken).ConfigureAwait(false);
            return await mediaConsumptionCapability.OpenMediaConsumptionSessionForGivenClient(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<IResponseModel> OpenMediaConsumptionSessionForRemoteClient(RemoteClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var mediaConsumptionCapability = await GetCapability(cancellationToken).ConfigureAwait(false);
            return await mediaConsumptionCapability.OpenMediaConsumptionSessionForRemoteClient(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The interface members are implemented explicitly and only forward to the protected
        /// virtual methods. Outside callers reach this class through IMediaConsumptionCapability,
        /// while subclasses override the protected methods.
        /// </summary>
        Task<IResponseModel> IMediaConsumptionCapability.OpenMediaConsumptionSessionForCurrentClient(CurrentClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return OpenMediaConsumptionSessionForCurrentClient(requestArgs, executionContext, cancellationToken);
        }

        Task<IResponseModel> IMediaConsumptionCapability.OpenMediaConsumptionSessionForGivenClient(GivenClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return OpenMediaConsumptionSessionForGivenClient(requestArgs, executionContext, cancellationToken);
        }

        Task<IResponseModel> IMediaConsumptionCapability.OpenMediaConsumptionSessionForRemoteClient(RemoteClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return OpenMediaConsumptionSessionForRemoteClient(requestArgs, executionContext, cancellationToken);
        }

        #endregion

        #region Private methods

        private async Task<IMediaConsumptionCapability> GetCapability(CancellationToken? cancellationToken)
        {
            // Both provider calls start before either is awaited, so the two lookups run
            // concurrently. If either task faults, the WhenAll await rethrows the failure and no
            // capability is chosen.
            var replaySettingsTask = ReplaySettingsProvider.GetValue(cancellationToken);
            var applicationAreaTask = ApplicationAreaProvider.GetValue(cancellationToken);
            await Task.WhenAll(replaySettingsTask, applicationAreaTask).ConfigureAwait(false);
            // Reading Result does not block here because WhenAll has already completed both tasks
            // successfully.
            var replaySettings = replaySettingsTask.Result;
            var applicationArea = applicationAreaTask.Result;
            // The entry is found by matching all three key fields. For example, area A with
            // MicroServiceEnabled true and BTAFallbackServiceEnabled false selects the entry keyed
            // (A, true, false). Single throws InvalidOperationException when no entry matches. The
            // chosen factory is invoked on every call, and its result is not cached here.
            return MediaConsumptionCapabilityFactories.Single(kv =>
                   kv.Key.ApplicationArea == applicationArea &&
                   kv.Key.IsMicroServiceUsed == replaySettings.MicroServiceEnabled &&
                   kv.Key.IsBTAEntitlementServiceUsed == replaySettings.BTAFallbackServiceEnabled).Value();
        }

        #endregion

        #region Nested types

        /// <summary>
        /// Serves as the lookup key for the factory map. Each field is compared against one runtime
        /// value when a capability is selected.
        /// </summary>
        public struct SelectorParameters
        {
            #region Properties

            internal ApplicationArea ApplicationArea { get; }

            /// <summary>
            /// Matched against ReplayInformationSettings.MicroServiceEnabled.
            /// </summary>
            internal bool IsMicroServiceUsed { get; }

            /// <summary>
            /// Matched against ReplayInformationSettings.BTAFallbackServiceEnabled.
            /// </summary>
            internal bool IsBTAEntitlementServiceUsed { get; }

            #endregion

            #region Constructors

            public SelectorParameters(ApplicationArea applicationArea, bool isMicroServiceUsed, bool isBTAEntitlementServiceUsed)
            {
                ApplicationArea = applicationArea;
                IsMicroServiceUsed = isMicroServiceUsed;
                IsBTAEntitlementServiceUsed = isBTAEntitlementServiceUsed;
            }

            #endregion
        }

        #endregion
    }
}
