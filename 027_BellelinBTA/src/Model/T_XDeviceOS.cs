/*
 * Fixed set of five device operating systems. The static constructor builds them once and Values
 * exposes them. Undefined is null, so it is not among them.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public class T_XDeviceOS : BaseEnumeration
    {
        public static readonly T_XDeviceOS Undefined;
        public static readonly T_XDeviceOS Android;
        public static readonly T_XDeviceOS iOS;
        public static readonly T_XDeviceOS WindowsPhone;
        public static readonly T_XDeviceOS Windows;
        public static readonly T_XDeviceOS Windows10;

        private static readonly List<T_XDeviceOS> _values;
        private static readonly object Lock;

        static T_XDeviceOS()
        {
            Undefined = null;
            // The names passed to the base differ from the field names: they are upper case, and
            // Windows10 gets an underscore.
            Android = new T_XDeviceOS("ANDROID");
            iOS = new T_XDeviceOS("IOS");
            WindowsPhone = new T_XDeviceOS("WINDOWSPHONE");
            Windows = new T_XDeviceOS("WINDOWS");
            Windows10 = new T_XDeviceOS("WINDOWS_10");

            Lock = new object();
            lock (Lock)
            {
                if (_values == null)
                {
                    _values = new List<T_XDeviceOS>();
                    _values.Add(Android);
                    _values.Add(iOS);
                    _values.Add(WindowsPhone);
                    _values.Add(Windows);
                    _values.Add(Windows10);
                }
            }
        }

        /// <summary>
        /// Each read returns a new array, in the order Android, iOS, WindowsPhone, Windows,
        /// Windows10.
        /// </summary>
        public static IEnumerable<T_XDeviceOS> Values { get { return _values.ToArray(); } }

        private T_XDeviceOS(string name)
            : base(name)
        {
        }
    }
}
