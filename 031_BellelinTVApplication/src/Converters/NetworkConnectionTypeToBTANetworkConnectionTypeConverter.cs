using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Converts a <see cref="Application.Models.NetworkConnectionType"/> to a <see cref="Bellelin.BTA.NetworkConnectionType"/>
	/// </summary>
	public class NetworkConnectionTypeToBTANetworkConnectionTypeConverter : IConverter<NetworkConnectionType, Bellelin.BTA.NetworkConnectionType>
	{
		#region Implementation / IConverter

		/// <summary>
		/// Converts a <see cref="Application.Models.NetworkConnectionType"/> to a <see cref="Bellelin.BTA.NetworkConnectionType"/>
		/// </summary>
		/// <param name="networkConnectionType">The <see cref="Application.Models.NetworkConnectionType"/> to convert.</param>
		/// <returns>A corresponding <see cref="Bellelin.BTA.NetworkConnectionType"/>.</returns>
		protected virtual Bellelin.BTA.NetworkConnectionType Convert(NetworkConnectionType networkConnectionType)
		{
			// Only Internet and ManagedNetwork have a counterpart; ManagedNetwork maps to Managed.
			if (networkConnectionType == NetworkConnectionType.Internet)
			{
				return BTA.NetworkConnectionType.Internet;
			}

			if (networkConnectionType == NetworkConnectionType.ManagedNetwork)
			{
				return BTA.NetworkConnectionType.Managed;
			}

			// Any other value, including one added to the enum later, throws rather than picking a
			// default.
			throw new ArgumentOutOfRangeException("networkConnectionType");
		}

		#endregion

		#region IConverter Implementation

		/// <summary>
		/// Forwards to the protected virtual Convert so subclasses can change the mapping.
		/// </summary>
		Bellelin.BTA.NetworkConnectionType IConverter<NetworkConnectionType, Bellelin.BTA.NetworkConnectionType>.Convert(NetworkConnectionType source)
		{
			return Convert(source);
		}

		#endregion
	}
}
