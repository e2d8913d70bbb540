/*
 * Holds one address: its kind as an AddressType and the address text. Only AddressType carries a
 * DataMember name, taken from PropertyAddressType.
 */
using System;
using Bellelin.TV.AVR.SDK.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class Address
    {
        public const String TypeName = "Address";

        public const String PropertyAddressType = "AddressType";

        [DataMember(Name = PropertyAddressType)]
        public AddressType AddressType { get; set; }

        public String IPAddress { get; set; }
    }

}
