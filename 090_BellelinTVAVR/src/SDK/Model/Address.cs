/*
 * Holds one address: its kind, serialized under the AddressType member name, and the IP address as
 * plain text.
 */
using System.Runtime.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class Address
    {
        public const string TypeName = "Address";
        public const string PropertyAddressType = "AddressType";

        [DataMember(Name = PropertyAddressType)]
        public AddressType AddressType { get; set; }

        public string IPAddress { get; set; }
    }
}
