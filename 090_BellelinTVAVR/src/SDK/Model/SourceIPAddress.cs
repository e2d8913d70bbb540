/*
 * Models a list of Address items that data contract serialization writes as a collection named
 * SourceIPAddress, with each item element named Address.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    [CollectionDataContract(Name = TypeName, ItemName = PropertyAddressItem)]
    public class SourceIPAddress : List<Address>
    {
        public const string TypeName = "SourceIPAddress";
        public const string PropertyAddressItem = "Address";

        public SourceIPAddress() { }
    }
}
