/*
 * List of T_RegisteredDevice2 records, each written as a Device element; the second constructor
 * copies the given devices into the new list.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_RegisteredDeviceList2 : List<T_RegisteredDevice2>
    {
        internal const string PropertyListItem = "Device";
        public T_RegisteredDeviceList2() : base()
        {
        }

        public T_RegisteredDeviceList2(IEnumerable<T_RegisteredDevice2> collection) : base(collection)
        {
        }
    }
}
