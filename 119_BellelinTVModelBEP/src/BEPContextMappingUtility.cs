/*
 * Decides which BTA application area a request runs in from which value provider the caller
 * supplies, then builds the matching request context. Exactly one provider must be given: a MAC
 * address provider alone selects STB, an account-and-device provider alone selects CPD, and none
 * or both throw ArgumentException. The context builder runs that check first, then awaits only the
 * chosen provider and wraps its value in that area's context type. The caching factories wrap a
 * provider in LifetimeCachingValueProvider.
 */
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Model.BEP
{
	public static class BEPContextMappingUtility
	{
		public static ApplicationArea GetExecutingApplicationArea(
			IValueProvider<string> macAddressProvider
		)
		{
			return GetExecutingApplicationArea(macAddressProvider, null);
		}

		public static ApplicationArea GetExecutingApplicationArea(
			IValueProvider<Tuple<BEPAccountIdentifier, string>> usedAccountIdAndDeviceIdProvider
		)
		{
			return GetExecutingApplicationArea(null, usedAccountIdAndDeviceIdProvider);
		}

		public static ApplicationArea GetExecutingApplicationArea(
			IValueProvider<string> macAddressProvider,
			IValueProvider<Tuple<BEPAccountIdentifier, string>> usedAccountIdAndDeviceIdProvider
		)
		{
			// Decision table: both null throws, MAC only gives STB, account only gives CPD, both
			// set throws.
			if (usedAccountIdAndDeviceIdProvider == null)
			{
				if (macAddressProvider == null)
				{
					throw new ArgumentException($"Impossible to determine the 'BTA application area' when no value providers are defined.");
				}

				return ApplicationArea.STB;
			}
			else
			{
				if (macAddressProvider == null)
				{
					return ApplicationArea.CPD;
				}

				throw new ArgumentException($"Impossible to determine the 'BTA application area' when multiple value providers are defined.");
			}
		}

		public static Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaSpecificRequestContext(
			IValueProvider<Tuple<BEPAccountIdentifier, string>> usedAccountIdAndDeviceIdProvider,
			CancellationToken? cancellationToken
		)
		{
			return GetApplicationAreaSpecificRequestContext(
				null, usedAccountIdAndDeviceIdProvider, cancellationToken
			);
		}

		public static Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaSpecificRequestContext(
			IValueProvider<string> macAddressProvider,
			CancellationToken? cancellationToken
		)
		{
			return GetApplicationAreaSpecificRequestContext(
				macAddressProvider, null, cancellationToken
			);
		}

		public static async Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaSpecificRequestContext(
			IValueProvider<string> macAddressProvider,
			IValueProvider<Tuple<BEPAccountIdentifier, string>> usedAccountIdAndDeviceIdProvider,
			CancellationToken? cancellationToken
		)
		{
			// The area is resolved before any await, so a bad provider combination fails without
			// calling any provider.
			switch (GetExecutingApplicationArea(macAddressProvider, usedAccountIdAndDeviceIdProvider))
			{
				case ApplicationArea.STB:
					{
						// The optional token is passed straight to the provider;
						// ConfigureAwait(false) lets the rest run without resuming on the captured
						// context.
						var macAddress = await macAddressProvider.GetValue(cancellationToken)
						                                         .ConfigureAwait(false);

						return new STBAreaSpecificRequestContext(macAddress);
					}

				case ApplicationArea.CPD:
					{
						var accountIdAndDeviceId = await usedAccountIdAndDeviceIdProvider.GetValue(cancellationToken)
						                                                                 .ConfigureAwait(false);

						// A null tuple, or null items within it, yields a context with a null
						// account ID or device ID rather than an exception.
						var accountId = accountIdAndDeviceId?.Item1;
						var deviceId = accountIdAndDeviceId?.Item2;

						return new CPDAreaSpecificRequestContext(
							accountId: accountId?.GetBTAAccountId(),
							deviceId: deviceId
						);
					}

				default:
					{
						throw new InvalidOperationException();
					}
			}
		}

		public static IValueProvider<string> CreateCachingMacAddressProvider(IValueProvider<string> macAddressProvider)
		{
			return new LifetimeCachingValueProvider<string>(macAddressProvider);
		}

		public static IValueProvider<Tuple<BEPAccountIdentifier, string>> CreateCachingAccountIdAndDeviceIdProvider(IValueProvider<Tuple<BEPAccountIdentifier, string>> accountIdAndDeviceIdProvider)
		{
			return new LifetimeCachingValueProvider<Tuple<BEPAccountIdentifier, string>>(accountIdAndDeviceIdProvider);
		}
	}
}
