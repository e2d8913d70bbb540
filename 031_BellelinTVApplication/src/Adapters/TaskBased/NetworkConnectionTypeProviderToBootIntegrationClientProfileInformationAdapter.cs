/*
 * Turns the current network connection type into the client profile used for boot integration. It
 * offers this both as a cancellable task provider and as a parameterless task provider. Both
 * interface entry points lead into the protected GetValue, which awaits the injected connection
 * type provider and maps its result.
 */
namespace Bellelin.TV.Application.Adapters.TaskBased
{
	using System;

	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.TV.Application.Models;
	using Bellelin.TV.TVBootIntegration.Model;

	public class NetworkConnectionTypeProviderToBootIntegrationClientProfileInformationAdapter : IValueProvider<ClientProfileInformation >, Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<ClientProfileInformation>>
	{
		public NetworkConnectionTypeProviderToBootIntegrationClientProfileInformationAdapter
		(
			IValueProvider < NetworkConnectionType > networkConnectionTypeProvider
		)
		{
			NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException( nameof( networkConnectionTypeProvider ) );
		}

		protected virtual IValueProvider < NetworkConnectionType > NetworkConnectionTypeProvider
		{
			get;
		}

		protected virtual async System.Threading.Tasks.Task<ClientProfileInformation> GetValue( System.Nullable<System.Threading.CancellationToken> token )
		{
			var networkConnectionType = await NetworkConnectionTypeProvider.GetValue( token )
					.ConfigureAwait( false );

			// Only ManagedNetwork gives IsManagedNetwork true with ClientType V7; every other
			// connection type gives false and Android.
			return new ClientProfileInformation()
			       {
					   IsManagedNetwork = networkConnectionType == NetworkConnectionType.ManagedNetwork,
					   ClientType = networkConnectionType == NetworkConnectionType.ManagedNetwork ? ClientType.V7 : ClientType.Android
			       };
		}

		System.Threading.Tasks.Task<ClientProfileInformation> IValueProvider<ClientProfileInformation>.GetValue
		(
			System.Nullable<System.Threading.CancellationToken> token
		)
		{
			return GetValue( token );
		}

		/// <summary>
		/// The parameterless form passes a null token, so the wrapped provider is called without a
		/// cancellation token.
		/// </summary>
		System.Threading.Tasks.Task<ClientProfileInformation> Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<ClientProfileInformation>>.GetValue()
		{
			return GetValue( null );
		}
	}
}
