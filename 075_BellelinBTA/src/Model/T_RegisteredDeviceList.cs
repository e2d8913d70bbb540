/*
 * List of T_RegisteredDevice records, each written as a Device element; the second constructor
 * copies the given devices into the new list.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_RegisteredDeviceList : List<T_RegisteredDevice>
    {
        internal const string PropertyListItem = "Device";
        public T_RegisteredDeviceList() : base()
        {
        }

        public T_RegisteredDeviceList(IEnumerable<T_RegisteredDevice> collection) : base(collection)
        {
        }
    }
}
