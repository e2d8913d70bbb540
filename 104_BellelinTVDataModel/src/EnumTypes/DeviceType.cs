/*
 * Named device kinds kept as static instances with a protected constructor, and Undefined is null.
 * The static constructor runs after the field initializers and fills the list with SetTopBox, then
 * OTTDevice. Values returns the shared list itself.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.EnumTypes
{
    public class DeviceType
    {
        public string Name { get; }
        protected DeviceType(string name) { this.Name = name; }

        public static readonly DeviceType Undefined = null;
        public static readonly DeviceType SetTopBox = new DeviceType("STB");
        public static readonly DeviceType OTTDevice = new DeviceType("OTTDevice");

        static DeviceType()
        {
            _Values = new List<DeviceType>();
            _Values.Add(SetTopBox);
            _Values.Add(OTTDevice);
        }

        private static readonly List<DeviceType> _Values;
        public static IEnumerable<DeviceType> Values => _Values;
    }
}
