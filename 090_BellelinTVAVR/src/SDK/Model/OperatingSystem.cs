/*
 * Lists the seven operating systems a device can report, as named instances with three-letter
 * codes and Undefined meaning null. Values returns a fresh array in declaration order. The class
 * shares its name with System.OperatingSystem, so code outside this namespace that imports both
 * System and this namespace has to qualify it.
 */
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// Operating system of the device used to send the analytics event
    /// </summary>
    public sealed class OperatingSystem : BaseEnumClass
    {
        public static readonly OperatingSystem Undefined = null;

        public static readonly OperatingSystem Linux = new OperatingSystem("LIN");
        public static readonly OperatingSystem Windows = new OperatingSystem("WIN");
        /// <summary>
        /// Uses the same code "MAC" as DeviceType.Mac, but is a separate type and instance.
        /// </summary>
        public static readonly OperatingSystem Mac = new OperatingSystem("MAC");
        public static readonly OperatingSystem IOS = new OperatingSystem("IOS");
        public static readonly OperatingSystem Silverlight = new OperatingSystem("SIL");
        public static readonly OperatingSystem WindowsPhone = new OperatingSystem("WPH");
        public static readonly OperatingSystem Android = new OperatingSystem("AND");

        private static List<OperatingSystem> _Values;

        static OperatingSystem()
        {
            if (_Values == null)
            {
                _Values = new List<OperatingSystem>
                {
                    Linux,
                    Windows,
                    Mac,
                    IOS,
                    Silverlight,
                    WindowsPhone,
                    Android
                };
            }
        }

        public static IEnumerable<OperatingSystem> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        private OperatingSystem(string name)
            : base(name)
        {
        }
    }
}
