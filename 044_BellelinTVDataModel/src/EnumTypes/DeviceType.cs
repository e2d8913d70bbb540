/*
 * Predefined set of device kinds named by code, with Undefined as null; the static constructor
 * fills the list after the instances exist, and Values returns a copy of it.
 */
namespace Bellelin.TV.DataModel.EnumTypes
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// RecordingQuota.DeviceType
    /// </summary>
    public class DeviceType
    {
        /// <summary>
        /// Yields: StreamingDevice.DeviceType.Name = null,
        /// RecordingQuota.DeviceType.Name = SetTopBox
        /// </summary>
        public static readonly DeviceType Undefined = null;

        public static readonly DeviceType SetTopBox = new DeviceType("STB");

        /// <summary>
        /// Tablet or mobile phone
        /// </summary>
        public static readonly DeviceType OTTDevice = new DeviceType("OTTDevice");

        /// <summary>
        /// Holds SetTopBox then OTTDevice; filled only by the static constructor.
        /// </summary>
        private static List<DeviceType> _Values;

        private static object _Lock = new object();

        protected DeviceType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Static constructors run after the field initializers, so SetTopBox and OTTDevice are
        /// non-null when added.
        /// </summary>
        static DeviceType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<DeviceType>();
                    _Values.Add(SetTopBox);
                    _Values.Add(OTTDevice);
                }
            }
        }

        public static IEnumerable<DeviceType> Values
        {
            get
            {
                // A new array on each call keeps the shared list out of callers' reach.
                return _Values.ToArray();
            }
        }
    }
}
