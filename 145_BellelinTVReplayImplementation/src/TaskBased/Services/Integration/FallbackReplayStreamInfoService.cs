/*
 * Asks each wrapped stream-info service in list order and stops at the first success. It keeps
 * only the first error response and the first exception seen along the way. It returns the success
 * if there is one, else that first error, else it rethrows that first exception. A later service
 * is called only after every earlier one has returned an error or thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.API.Service;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.Implementation.BEP.Integration;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration
{
	internal class FallbackReplayStreamInfoService : BaseReplayStreamInfoService
	{
		private readonly IReadOnlyList<IReplayStreamInfoService> _FallbackServices;

		public FallbackReplayStreamInfoService(IReadOnlyList<IReplayStreamInfoService> fallbackServices)
		{
			// A null or empty list is rejected, so the do-while below can always call index 0
			// without checking.
			if (fallbackServices?.Any()??false)
				_FallbackServices = fallbackServices;
			else
				throw new ArgumentException($"At least one fallback services should be provided.", nameof(fallbackServices));
		}

		protected override async Task<ReplayStreamInfoResponse> GetInfoForClient(BroadcastIdentifier broadcastId, ChannelIdentifier channelId, BEPAccountIdentifier accountId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, BEPClientIdentifier clientId, ClientType clientType, NetworkType networkType, string ipAddress, GeographicLocation geolocation, CancellationToken? cancellationToken)
		{
			SuccessReplayStreamInfoResponse successResponse = null;
			ErrorReplayStreamInfoResponse errorResponse = null;
			Exception exception = null;
			int index = 0;
			// Each service is tried in turn. A failure of any kind (error response or exception)
			// moves on to the next service; a success ends the loop.
			do
			{
				try
				{
					var response = await _FallbackServices[index].GetInfoForClient(broadcastId, channelId, accountId, supportedStreamingConfigurations,
						                                                          clientId, clientType, networkType, ipAddress, geolocation,
						                                                          cancellationToken)
					                                            .ConfigureAwait(false);

					switch (response)
					{
						case SuccessReplayStreamInfoResponse success:
							successResponse = success;
							break;
						case ErrorReplayStreamInfoResponse error:
							// Only the first error is kept. For example, if service 0 returns
							// UnknownChannel and service 1 returns another error, UnknownChannel
							// is what the caller sees.
							errorResponse   = errorResponse ?? error;
							break;
					}
				}
				catch (Exception ex)
				{
					// Exceptions from later services are dropped; the first one is kept for a
					// possible rethrow.
					exception = exception ?? ex;
				}
			}
			while (successResponse == null && ++index < _FallbackServices.Count);

			// A success wins over any error. For example, if A throws, B returns an error and C
			// succeeds, C's success is returned. If there is no success, B's error is returned and
			// A's exception is discarded.
			var finalResponse = (ReplayStreamInfoResponse) successResponse ?? errorResponse;

			// The exception surfaces only when no service produced a success or an error. If every
			// response was some other type and nothing threw, null is returned.
			if (finalResponse == null && exception != null)
				throw exception;

			return finalResponse;
		}
	}
}
