/*
 * Builds BTA request parameters of a chosen type by first obtaining network-specific parameters
 * from an injected factory and then turning them into a request context. Managed-network
 * parameters yield an STB context keyed by MAC address. Internet parameters yield a CPD context
 * from the account and device ids. Any other parameter type is rejected with an ArgumentException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Services;
using Bellelin.Core.FactoryPattern.TaskBased;

namespace Bellelin.TV.BTAIntegration.Factories
{
	public class BTARequestParametersFactory<TInstance>: BaseFactory<TInstance> where TInstance: BTARequestParameters, new()
	{
		public BTARequestParametersFactory(IFactory<INetworkTypeSpecificRequestParameters> networkTypeSpecificRequestParametersFactory)
		{
			NetworkTypeSpecificRequestParametersFactory = networkTypeSpecificRequestParametersFactory ?? throw new ArgumentNullException(nameof(networkTypeSpecificRequestParametersFactory));
		}

		#region Protected properties

		/// <summary>
		/// Virtual, so a subclass can supply a different source of network-specific parameters than
		/// the one passed to the constructor.
		/// </summary>
		protected virtual IFactory<INetworkTypeSpecificRequestParameters> NetworkTypeSpecificRequestParametersFactory { get; }

		#endregion

		#region Overrides BaseFactory

		protected override async Task<TInstance> Create(CancellationToken? cancellationToken)
		{
			var networkTypeSpecificRequestParameters = await NetworkTypeSpecificRequestParametersFactory.Create(cancellationToken).ConfigureAwait(false);
			if (networkTypeSpecificRequestParameters == null)
			{
				// A null result from the inner factory fails here, before any context is chosen.
				throw new ArgumentNullException("context");
			}

			IApplicationAreaSpecificRequestContext requestContext;
			switch (networkTypeSpecificRequestParameters)
			{
				case ManagedNetworkSpecificRequestParameters managedNetworkSpecificRequestParameters:
					requestContext = new STBAreaSpecificRequestContext(managedNetworkSpecificRequestParameters.MacAddress);
					break;
				case InternetSpecificRequestParameters internetSpecificRequestParameters:
					requestContext = new CPDAreaSpecificRequestContext(internetSpecificRequestParameters.AccountId, internetSpecificRequestParameters.DeviceId);
					break;
				default:
					throw new ArgumentException();
			}

			return ApplicationAreaSpecificRequestParameterFactory.Create<TInstance>(requestContext);
		}

		#endregion
	}
}
