/*
 * Lists the four device kinds as named instances carrying three-letter codes, with Undefined
 * meaning null. The static constructor fills the list once, and Values returns a new array on each
 * call, in the order PC, Tablet, Phone, Mac.
 */
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// Device type
    /// </summary>
    public sealed class DeviceType : BaseEnumClass
    {
        public static readonly DeviceType Undefined = null;

        /// <summary>
        /// The code is "PCO", not "PC", so any lookup by name must use the three-letter form.
        /// </summary>
        public static readonly DeviceType PC = new DeviceType("PCO");
        public static readonly DeviceType Tablet = new DeviceType("TAB");
        public static readonly DeviceType Phone = new DeviceType("PHO");
        /// <summary>
        /// Shares the code "MAC" with OperatingSystem.Mac, but the two are distinct types, so their
        /// instances are never interchangeable.
        /// </summary>
        public static readonly DeviceType Mac = new DeviceType("MAC");
        
        private static List<DeviceType> _Values;

        static DeviceType()
        {
            if (_Values == null)
            {
                _Values = new List<DeviceType>();
                _Values.Add(PC);
                _Values.Add(Tablet);                
                _Values.Add(Phone);
                _Values.Add(Mac);                
            }
        }

        public static IEnumerable<DeviceType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        private DeviceType(string name)
            : base(name)
        {
        }
    }
}
