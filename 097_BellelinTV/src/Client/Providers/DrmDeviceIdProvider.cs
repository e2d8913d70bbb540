/*
 * Builds a DRM device id from the values of the MAC-address and SoC-id providers. Both are fetched
 * in parallel and concatenated, then hashed with BouncyCastle's SHA-256. The id is the MAC
 * address, an underscore and the uppercase hex digest. The parameterless GetValue forwards to the
 * cancellable one with no token.
 */
using Org.BouncyCastle.Crypto.Digests;
using Bellelin.Core.Providers;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IValueProvider = Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<string>>;
using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Client.Providers
{
    public class DrmDeviceIdProvider : TaskBased.IValueProvider<string>, IValueProvider
    {
        private readonly TaskBased.IValueProvider<string> _MacAddressProvider;
        private readonly TaskBased.IValueProvider<string> _SocIdProvider;

        public DrmDeviceIdProvider(
            TaskBased.IValueProvider<string> macAddressProvider,
            TaskBased.IValueProvider<string> socIdProvider)
        {
            _MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
            _SocIdProvider = socIdProvider ?? throw new ArgumentNullException(nameof(socIdProvider));
        }

        Task<string> IValueProvider.GetValue()
        {
            return ((this as TaskBased.IValueProvider<string>).GetValue(null));
        }

        async Task<string> TaskBased.IValueProvider<string>.GetValue(CancellationToken? token)
        {
            var macAddressTask = _MacAddressProvider.GetValue(token);
            var socIdTask = _SocIdProvider.GetValue(token);

            // Both tasks start before this await, so the two lookups overlap; if either faults,
            // WhenAll rethrows and no id is produced.
            await Task.WhenAll(macAddressTask, socIdTask).ConfigureAwait(false);

            var macAddress = macAddressTask.Result;
            var socId = socIdTask.Result;

            // Either value missing yields null rather than a partial id.
            if (macAddress == null || socId == null)
                return null;

            var socIdHash = Hash(macAddress + socId);

            // Example: MAC "aa" and SoC "bb" give "aa_" followed by the 64 hex digits of SHA-256
            // over "aabb".
            var drmId = macAddress + "_" + socIdHash;

            return drmId;
        }

        private static string Hash(string input)
        {
            var sha256 = new Sha256Digest();

            var inputBytes = Encoding.UTF8.GetBytes(input);

            var hash = new byte[sha256.GetDigestSize()];

            sha256.BlockUpdate(inputBytes, 0, inputBytes.Length);
            sha256.DoFinal(hash, 0);

            // BitConverter yields dash-separated uppercase hex pairs; removing the dashes leaves
            // 64 characters for a 32-byte digest.
            return BitConverter.ToString(hash).Replace("-", "");
        }
    }
}
