/*
 * Defines seven operating-system codes as fixed instances with three-letter names, listed through
 * Values in declaration order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// Code inside this namespace that writes OperatingSystem gets this class, not
    /// System.OperatingSystem, because the enclosing namespace is searched before file-level using
    /// directives.
    /// </summary>
    public sealed class OperatingSystem : BaseEnumClass
    {
        public static readonly OperatingSystem Undefined = null;
        public static readonly OperatingSystem Linux = new OperatingSystem("LIN");
        public static readonly OperatingSystem Windows = new OperatingSystem("WIN");
        /// <summary>
        /// Shares its name with DeviceType.Mac but belongs to a different type.
        /// </summary>
        public static readonly OperatingSystem Mac = new OperatingSystem("MAC");
        public static readonly OperatingSystem IOS = new OperatingSystem("IOS");
        public static readonly OperatingSystem Silverlight = new OperatingSystem("SIL");
        public static readonly OperatingSystem WindowsPhone = new OperatingSystem("WPH");
        public static readonly OperatingSystem Android = new OperatingSystem("AND");

        private static List<OperatingSystem> _Values;

        /// <summary>
        /// Runs once after the field initializers; Undefined stays out of Values.
        /// </summary>
        static OperatingSystem()
        {
            if (_Values == null)
            {
                var values = new List<OperatingSystem>();
                values.Add(Linux);
                values.Add(Windows);
                values.Add(Mac);
                values.Add(IOS);
                values.Add(Silverlight);
                values.Add(WindowsPhone);
                values.Add(Android);
                _Values = values;
            }
        }

        public static IEnumerable<OperatingSystem> Values
        {
            get { return _Values.ToArray(); }
        }

        private OperatingSystem(string name) : base(name)
        {
        }
    }
}
