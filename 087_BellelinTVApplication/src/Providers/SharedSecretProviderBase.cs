/*
 * Resolves the shared secret for the current environment. The environment is fetched from the
 * injected provider, then matched to one of four abstract secret properties that each subclass
 * supplies. Any environment outside those four is rejected with an exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.LANLEVIK.Authentication.Connect;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Basic <see cref="ISharedSecretProvider"/> implementation that resolves a <see cref="Selberio.Core.EnvironmentType.Development"/>, <see cref="Selberio.Core.EnvironmentType.Integration"/>, <see cref="Selberio.Core.EnvironmentType.Production"/> or <see cref="Selberio.Core.EnvironmentType.UserAcceptanceTesting"/> shared secret,
	/// using a provided <see cref="IValueProvider{T}"/> that retrieves the current <see cref="EnvironmentType"/>.
	/// </summary>
	public abstract class SharedSecretProviderBase : ISharedSecretProvider
	{
		public SharedSecretProviderBase(IValueProvider<EnvironmentType> environmentProvider)
		{
			// A provider is required because every lookup depends on it.
			if(environmentProvider == null)
			{
				throw new ArgumentNullException($"{nameof(environmentProvider)}");
			}

			EnvironmentProvider = environmentProvider;
		}

		protected abstract string SecretDev
		{
			get;
		}

		protected abstract string SecretItt
		{
			get;
		}

		protected abstract string SecretUat
		{
			get;
		}

		protected abstract string SecretProd
		{
			get;
		}

		protected virtual IValueProvider<EnvironmentType> EnvironmentProvider
		{
			get;
		}

		Task<string> ISharedSecretProvider.GetSharedSecret()
		{
			// The interface call passes no cancellation token.
			return GetSharedSecret(default(CancellationToken?));
		}

		protected virtual async Task<string> GetSharedSecret(CancellationToken? cancellationToken)
		{
			// The environment is read on every call, so a change in the provider's value selects a
			// different secret on the next lookup.
			var environment = await EnvironmentProvider.GetValue(cancellationToken)
				.ConfigureAwait(false);

			var returnValue = default(string);

			switch (environment)
			{
				case EnvironmentType.Development: returnValue = SecretDev; break;
				case EnvironmentType.Integration: returnValue = SecretItt; break;
				case EnvironmentType.UserAcceptanceTesting: returnValue = SecretUat; break;
				case EnvironmentType.Production: returnValue = SecretProd; break;
				// Any other value throws an ArgumentException whose message is just the word
				// environment, not the value itself.
				default: throw new ArgumentException($"{nameof(environment)}");
			}

			return returnValue;
		}
	}
}
