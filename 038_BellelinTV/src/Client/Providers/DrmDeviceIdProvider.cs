/*
 * Builds a device identifier from a MAC address and a SoC id, each fetched from an injected
 * provider. Both lookups run concurrently. The result is the MAC, an underscore, and the uppercase
 * hex SHA-256 of the MAC and SoC strings joined together. If either provider yields null, the
 * result is null.
 */
using Org.BouncyCastle.Crypto.Digests;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Providers
{
	public class DrmDeviceIdProvider : IValueProvider<string>, Bellelin.Core.Providers.IValueProvider<Task<string>>
	{
		public DrmDeviceIdProvider(IValueProvider<string> macAddressProvider, IValueProvider<string> socIdProvider)
		{
			_MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
			_SocIdProvider = socIdProvider ?? throw new ArgumentNullException(nameof(socIdProvider));
		}

        /// <summary>
        /// The token-less interface form forwards to the token form with a null token, so both
        /// forms share one path.
        /// </summary>
        Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue() => ((IValueProvider<string>)this).GetValue((CancellationToken?)null);

        async Task<string> IValueProvider<string>.GetValue(CancellationToken? token)
        {
            Task<string> mac = _MacAddressProvider.GetValue(token);
            Task<string> soc = _SocIdProvider.GetValue(token);

            // Both lookups were started before this await, so they overlap instead of running one
            // after the other.
            await Task.WhenAll(mac, soc).ConfigureAwait(false);

            if (mac.Result == null || soc.Result == null)
            {
                return null;
            }

            string hashed = Hash(mac.Result + soc.Result);

            return $"{mac.Result}_{hashed}";
        }

        private static string Hash(string input)
		{
			var digest = new Sha256Digest();
			var data = Encoding.UTF8.GetBytes(input);
			var result = new byte[digest.GetDigestSize()];

			digest.BlockUpdate(data, 0, data.Length);
			digest.DoFinal(result, 0);

			// BitConverter gives uppercase hex pairs split by dashes; removing the dashes leaves
			// 64 characters for the 32-byte digest.
			return BitConverter.ToString(result).Replace("-", "");
		}

		private readonly IValueProvider<string> _MacAddressProvider;

		private readonly IValueProvider<string> _SocIdProvider;

    }
}
