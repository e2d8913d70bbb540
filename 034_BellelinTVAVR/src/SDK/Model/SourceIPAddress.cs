/*
 * A list of Address items that data-contract serialization writes as a SourceIPAddress collection,
 * with one Address element per item.
 */
#region

using System.Collections.Generic;
using System.Runtime.Serialization;
using Bellelin.TV.AVR.SDK.Serialization;
using SELTEREL.JSON;
using Bellelin.Core.Validation;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    [CollectionDataContract(Name = TypeName, ItemName = PropertyAddressItem)]
    public class SourceIPAddress : List<Address>
    {
        public const string TypeName = "SourceIPAddress";

        public const string PropertyAddressItem = "Address";
    }
}
