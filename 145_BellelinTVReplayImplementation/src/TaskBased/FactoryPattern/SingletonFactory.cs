/*
 * Gives one shared converter instance per conversion through static read-only properties. Each
 * property reads the Value of a Lazy field, so a converter is built on first read and not when the
 * type loads. The exception is the application-area converter, whose class already keeps its own
 * static Instance. Most Lazy fields use the parameterless Lazy constructor, which builds the
 * converter from its parameterless constructor in thread-safe mode. One field uses a factory that
 * wires two other converters from this class into it.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TVReplay.API.InformationModel;
using BTAServicesGetGlobalDataResult = Bellelin.BTA.Services.GetGlobalDataResult;
using BTAServicesGetUrlResult = Bellelin.BTA.Services.GetUrlResult;
using BTAModelError = Bellelin.BTA.Model.Error;
using TVReplaySDKModels = Bellelin.TV.Replay.SDK.API.Model;
using BTAModelT_MediaTypeProfile = Bellelin.BTA.Model.T_MediaTypeProfile;
using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.µService.Converters;
using BTA = Bellelin.BTA;

namespace Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern
{
    /// <summary>
    /// Holds only static state, so every caller in the process shares the same converter objects.
    /// </summary>
    internal static class SingletonFactory
    {
        // service-requested converters
        internal static IConverter<TVReplaySDKModels.ForbiddenReason, Error?> ForbiddenReasonToErrorConverter => _LazyForbiddenReasonToErrorConverter.Value;
        /// <summary>
        /// The input is a replay SDK response together with the list of streaming configurations.
        /// This is one of two routes that produce a ReplayStreamInfoResponse.
        /// </summary>
        internal static IConverter<Tuple<TVReplaySDKModels.IReplayResponse, System.Collections.Generic.IReadOnlyList<StreamingConfiguration>>, API.Service.Models.ReplayStreamInfoResponse> ReplayResponseToReplayStreamInfoResponseConverter => _LazyReplayResponseToReplayStreamInfoResponseConverter.Value;
        /// <summary>
        /// This is the second route to a ReplayStreamInfoResponse. Its input is the BTA get-URL
        /// result, the global-data result and the streaming configurations.
        /// </summary>
        internal static IConverter<Tuple<BTAServicesGetUrlResult, BTAServicesGetGlobalDataResult, System.Collections.Generic.IReadOnlyList<StreamingConfiguration>>, API.Service.Models.ReplayStreamInfoResponse> BTAGetUrlResultToReplayStreamInfoResponseConverter => _LazyBTAGetUrlResultToReplayStreamInfoResponseConverter.Value;
        internal static IConverter<BTAModelError, Error> BTAErrorToErrorConverter => _LazyBTAErrorToErrorConverter.Value;
        // helper converters
        internal static IConverter<TVReplaySDKModels.DrmSystemId, System.Collections.Generic.IEnumerable<StreamingProtocol>> DrmSystemIdToStreamingProtocolConverter => _LazyDrmSystemIdToStreamingProtocolConverter.Value;
        internal static IConverter<BTAModelT_MediaTypeProfile, StreamingProtocol> MediaTypeProfileToStreamingProtocolConverter => _LazyMediaTypeProfileToStreamingProtocolConverter.Value;
        internal static IConverter<TVReplaySDKModels.Protocol, DrmProtocol> ReplaySdkProtocolToReplayDrmProtocolConverter => _LazyReplaySDKProtocolToReplayDrmProtocolConverter.Value;
        /// <summary>
        /// There is no Lazy here: the instance is created by the mapper class's own static
        /// initializer and returned directly.
        /// </summary>
        internal static IConverter<Tuple<ClientType, NetworkType>, BTA.Model.ApplicationArea> ClientTypeAndNetworkTypeToApplicationAreaConverter => ContextMappers.ClientTypeAndNetworkTypeToApplicationAreaConverter.Instance;

        /// <summary>
        /// With no factory, this Lazy creates the converter through its parameterless constructor
        /// the first time Value is read.
        /// </summary>
        private static readonly Lazy<ForbiddenReasonToErrorConverter> _LazyForbiddenReasonToErrorConverter = new Lazy<ForbiddenReasonToErrorConverter>();
        private static readonly Lazy<Services.Integration.µService.Converters.ReplayResponseToReplayStreamInfoResponseConverter> _LazyReplayResponseToReplayStreamInfoResponseConverter = new Lazy<Services.Integration.µService.Converters.ReplayResponseToReplayStreamInfoResponseConverter>();
        /// <summary>
        /// The factory reads the BTAErrorToErrorConverter and
        /// MediaTypeProfileToStreamingProtocolConverter properties only when it runs, which is
        /// after all static fields are set. Building the converter eagerly here would read the
        /// fields at 83 and 85 as null, because static initializers run in textual order.
        /// </summary>
        private static readonly Lazy<Services.Integration.BTA.Converters.BTAGetUrlResultToReplayStreamInfoResponseConverter> _LazyBTAGetUrlResultToReplayStreamInfoResponseConverter = new Lazy<Services.Integration.BTA.Converters.BTAGetUrlResultToReplayStreamInfoResponseConverter>(() => new Services.Integration.BTA.Converters.BTAGetUrlResultToReplayStreamInfoResponseConverter(BTAErrorToErrorConverter, MediaTypeProfileToStreamingProtocolConverter));
        private static readonly Lazy<Services.Integration.BTA.Converters.BTAErrorToErrorConverter> _LazyBTAErrorToErrorConverter = new Lazy<Services.Integration.BTA.Converters.BTAErrorToErrorConverter>();
        private static readonly Lazy<DrmSystemIdToStreamingProtocolsConverter> _LazyDrmSystemIdToStreamingProtocolConverter = new Lazy<DrmSystemIdToStreamingProtocolsConverter>();
        private static readonly Lazy<Services.Integration.BTA.Converters.MediaTypeProfileToStreamingProtocolConverter> _LazyMediaTypeProfileToStreamingProtocolConverter = new Lazy<Services.Integration.BTA.Converters.MediaTypeProfileToStreamingProtocolConverter>();
        private static readonly Lazy<ReplaySdkProtocolToReplayDrmProtocolConverter> _LazyReplaySDKProtocolToReplayDrmProtocolConverter = new Lazy<ReplaySdkProtocolToReplayDrmProtocolConverter>();
    }

}
