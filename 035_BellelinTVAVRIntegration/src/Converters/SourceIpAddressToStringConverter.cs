/*
 * Reduces a SourceIPAddress collection to one IPv4 address string. A null source gives null.
 */
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class SourceIpAddressToStringConverter : IConverter<SourceIPAddress, string>
    {
        public string Convert(SourceIPAddress source)
        {
            if (source == null)
            {
                return null;
            }

            // Returns the first IPv4 entry's IPAddress, or null when no entry is IPv4.
            return source.FirstOrDefault(s => s.AddressType == AddressType.IPv4)?.IPAddress;
        }
    }
}
