using System;
using System.Threading.Tasks;

using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA
{
	/// <summary>
	/// Collection of utility functions.
	/// </summary>
	internal static class Utility
	{
		/// <summary>
		/// Gets the application area specific BTA request context with the providers which are expecting the current application area.
		/// <para> If application area is STB first provider is for macAddress next one is for userProfileId. If application area is CPD only account and device
		///   are needed.
		/// </para>
		/// </summary>
		/// <exception cref="InvalidOperationException">Throws <see cref="InvalidOperationException" /> when the current application area is not known in the
		///   providers.
		/// </exception>
		/// <returns>
		///   <see cref="IApplicationAreaSpecificRequestContext" /> the context.
		/// </returns>
		internal static async Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaSpecificRequestContext(
			ApplicationArea applicationArea, IValueProvider<String> macAddressProvider, IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider)
		{
			// The area decides which provider is mandatory; the other one may be null and is
			// ignored.
			switch (applicationArea)
			{
				case ApplicationArea.STB:
					if (macAddressProvider == null)
					{
						// A missing provider is raised as its own exception type so callers can
						// map it to the consumption context that needs it.
						throw new MissingProviderForGivenAreaException(nameof(macAddressProvider), applicationArea);
					}

					var macAddress = await macAddressProvider.GetValue().ConfigureAwait(false);
					return new STBAreaSpecificRequestContext(macAddress);
				case ApplicationArea.CPD:
					if (accountIdAndDeviceIdProvider == null)
					{
						throw new MissingProviderForGivenAreaException(nameof(accountIdAndDeviceIdProvider), applicationArea);
					}

					var accountIdAndDeviceId = await accountIdAndDeviceIdProvider.GetValue().ConfigureAwait(false);
					// Item1 is the account ID and Item2 the device ID; the account ID is wrapped
					// in T_ID before the context is built.
					return new CPDAreaSpecificRequestContext(new T_ID(accountIdAndDeviceId.Item1), accountIdAndDeviceId.Item2);
				default:
					// Any area other than STB or CPD has no context to build.
					throw new InvalidOperationException();
			}
		}
	}
}
