/*
 * Adapts a request/response-model capability surface onto a wrapped VqeDocumentRetrievalCapability
 * whose methods take plain arguments. Each override rejects a null request, unpacks its fields and
 * forwards them to the object held in BridgedVqeDocumentRetrievalCapability. The three Get calls
 * return the wrapped object's task directly. Register and unregister calls run synchronously and
 * then return an already completed task carrying a new success model. The cancellation token
 * reaches only the Get calls.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Streaming.API;
using Bellelin.Streaming.API.Models.GetChannelsConfiguration;
using Bellelin.Streaming.API.Models.GetNetworkConfiguration;
using Bellelin.Streaming.API.Models.GetOverrideConfiguration;
using Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged;
using Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged;
using Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged;
using Bellelin.Streaming.API.Models.UnregisterOnChannelsConfigurationChanged;
using Bellelin.Streaming.API.Models.UnregisterOnNetworkConfigurationChanged;
using Bellelin.Streaming.API.Models.UnregisterOnOverrideConfigurationChanged;

namespace Bellelin.Streaming.Implementation.TaskBased.Bridge
{
	/// <summary>
	/// One capability instance is wrapped for the bridge's lifetime, and every override goes
	/// through the object set in the constructor.
	/// </summary>
	public class VqeDocumentRetrievalCapabilityBridge : BaseVqeDocumentRetrievalCapability
	{
		public VqeDocumentRetrievalCapabilityBridge(VqeDocumentRetrievalCapability vqeDocumentRetrievalCapability)
		{
			// A null argument fails here at construction, so the override methods can use the
			// wrapped capability without checking it.
			this.BridgedVqeDocumentRetrievalCapability = vqeDocumentRetrievalCapability ?? throw new ArgumentNullException(nameof(vqeDocumentRetrievalCapability));
		}

		protected override Task<API.Models.GetOverrideConfiguration.IResponseModel> GetOverrideConfiguration(API.Models.GetOverrideConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			var accountId = requestModel.AccountId;
			var macAddress = requestModel.MacAddress;
			// The wrapped call's task is returned as is, with no await, so its result, fault or
			// cancellation reaches the caller unchanged.
			return this.BridgedVqeDocumentRetrievalCapability.GetOverrideConfiguration(accountId, macAddress, cancellationToken);
		}

		protected override Task<API.Models.RegisterOnOverrideConfigurationChanged.IResponseModel> RegisterOnOverrideConfigurationChanged(API.Models.RegisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			var accountId = requestModel.AccountId;
			var macAddress = requestModel.MacAddress;
			var onChangedDelegate = requestModel.OnChangedDelegate;
			// Registration is keyed by account ID and MAC address. The wrapped call is not
			// awaited, so it has returned before the success model is built.
			this.BridgedVqeDocumentRetrievalCapability.RegisterOnOverrideConfigurationChanged(accountId, macAddress, onChangedDelegate);
			// Task.FromResult yields a completed task, so success is reported whenever the wrapped
			// call returns without throwing.
			return Task.FromResult<API.Models.RegisterOnOverrideConfigurationChanged.IResponseModel>(new Capability.Models.RegisterOnOverrideConfigurationChanged.SuccessResponseModel());
		}

		protected override Task<API.Models.UnregisterOnOverrideConfigurationChanged.IResponseModel> UnregisterOnOverrideConfigurationChanged(API.Models.UnregisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			var accountId = requestModel.AccountId;
			var macAddress = requestModel.MacAddress;
			var delegatesToUnregister = requestModel.DelegatesToUnregister;
			// A null list and a non-null list choose different wrapped overloads. With a list,
			// each delegate is removed in its own call for the same account and MAC address, and
			// an empty list makes no calls at all. With null, the overload without a delegate is
			// called.
			if (delegatesToUnregister != null)
			{
				foreach (var onChangedDelegate in delegatesToUnregister)
				{
					this.BridgedVqeDocumentRetrievalCapability.UnregisterOnOverrideConfigurationChanged(accountId, macAddress, onChangedDelegate);
				}
			}
			else
			{
				// Only the account ID and MAC address are passed here, with no delegate.
				this.BridgedVqeDocumentRetrievalCapability.UnregisterOnOverrideConfigurationChanged(accountId, macAddress);
			}

			return Task.FromResult<API.Models.UnregisterOnOverrideConfigurationChanged.IResponseModel>(new Capability.Models.UnregisterOnOverrideConfigurationChanged.SuccessResponseModel());
		}

		protected override Task<API.Models.GetChannelsConfiguration.IResponseModel> GetChannelsConfiguration(API.Models.GetChannelsConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			// Channel configuration uses no request fields. The request is checked for null only,
			// and just the token is forwarded.
			return this.BridgedVqeDocumentRetrievalCapability.GetChannelsConfiguration(cancellationToken);
		}

		protected override Task<API.Models.RegisterOnChannelsConfigurationChanged.IResponseModel> RegisterOnChannelsConfigurationChanged(API.Models.RegisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			var onChangedDelegate = requestModel.OnChangedDelegate;
			// Unlike the override registration, this one carries no account or MAC key, only the
			// delegate.
			this.BridgedVqeDocumentRetrievalCapability.RegisterOnChannelsConfigurationChanged(onChangedDelegate);
			return Task.FromResult<API.Models.RegisterOnChannelsConfigurationChanged.IResponseModel>(new Capability.Models.RegisterOnChannelsConfigurationChanged.SuccessResponseModel());
		}

		protected override Task<API.Models.UnregisterOnChannelsConfigurationChanged.IResponseModel> UnregisterOnChannelsConfigurationChanged(API.Models.UnregisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			// Each listed delegate is removed in its own call, in the list's order. An exception
			// from one call stops the loop and skips the remaining delegates.
			foreach (var onChangedDelegate in requestModel.DelegatesToUnregister)
			{
				this.BridgedVqeDocumentRetrievalCapability.UnregisterOnChannelsConfigurationChanged(onChangedDelegate);
			}

			return Task.FromResult<API.Models.UnregisterOnChannelsConfigurationChanged.IResponseModel>(new Capability.Models.UnregisterOnChannelsConfigurationChanged.SuccessResponseModel());
		}

		protected override Task<API.Models.GetNetworkConfiguration.IResponseModel> GetNetworkConfiguration(API.Models.GetNetworkConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			// This follows the same pass-through shape as the channel query: a null check, then
			// only the token goes on.
			return this.BridgedVqeDocumentRetrievalCapability.GetNetworkConfiguration(cancellationToken);
		}

		protected override Task<API.Models.RegisterOnNetworkConfigurationChanged.IResponseModel> RegisterOnNetworkConfigurationChanged(API.Models.RegisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			var onChangedDelegate = requestModel.OnChangedDelegate;
			// The delegate is forwarded synchronously and success is then returned, as with
			// channel registration.
			this.BridgedVqeDocumentRetrievalCapability.RegisterOnNetworkConfigurationChanged(onChangedDelegate);
			return Task.FromResult<API.Models.RegisterOnNetworkConfigurationChanged.IResponseModel>(new Capability.Models.RegisterOnNetworkConfigurationChanged.SuccessResponseModel());
		}

		protected override Task<API.Models.UnregisterOnNetworkConfigurationChanged.IResponseModel> UnregisterOnNetworkConfigurationChanged(API.Models.UnregisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
		{
			if (requestModel == null)
			{
				throw new ArgumentNullException(nameof(requestModel));
			}

			// This mirrors the channel unregister loop, making one wrapped call per delegate in
			// list order.
			foreach (var onChangedDelegate in requestModel.DelegatesToUnregister)
			{
				this.BridgedVqeDocumentRetrievalCapability.UnregisterOnNetworkConfigurationChanged(onChangedDelegate);
			}

			return Task.FromResult<API.Models.UnregisterOnNetworkConfigurationChanged.IResponseModel>(new Capability.Models.UnregisterOnNetworkConfigurationChanged.SuccessResponseModel());
		}

		/// <summary>
		/// The base getter returns the instance set in the constructor and has no setter, so that
		/// instance cannot change afterward. Because the property is virtual, a derived class can
		/// override the getter to route every call elsewhere.
		/// </summary>
		protected virtual VqeDocumentRetrievalCapability BridgedVqeDocumentRetrievalCapability { get; }
	}
}
