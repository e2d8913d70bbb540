/*
 * Defines the registered-device types as shared BaseEnumeration instances and, on first use of the
 * type, gathers them into a list that Values returns as a copy.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_RegisteredDeviceType : BaseEnumeration
    {
        public static readonly T_RegisteredDeviceType Undefined = null;
        /// <summary>
        /// The stored names are display strings that differ from the field names, such as "STB"
        /// here and the names with spaces below.
        /// </summary>
        public static readonly T_RegisteredDeviceType SetTopBox = new T_RegisteredDeviceType("STB");
        public static readonly T_RegisteredDeviceType PersonalDevice = new T_RegisteredDeviceType("Personal Device");
        public static readonly T_RegisteredDeviceType WebBrowser = new T_RegisteredDeviceType("Web Browser");
        public static readonly T_RegisteredDeviceType MediaRenderer = new T_RegisteredDeviceType("Media Renderer");
        private static List<T_RegisteredDeviceType> _Values;
        private static object _Lock;
        private T_RegisteredDeviceType(string name) : base(name)
        {
        }
        /// <summary>
        /// Field initializers run before this body, so all four instances exist when added in this
        /// order.
        /// </summary>
        static T_RegisteredDeviceType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_RegisteredDeviceType>();
                    _Values.Add(SetTopBox);
                    _Values.Add(PersonalDevice);
                    _Values.Add(WebBrowser);
                    _Values.Add(MediaRenderer);
                }
            }
        }

        public static IEnumerable<T_RegisteredDeviceType> Values
        {
            get
            {
                // A new array per call keeps the shared list unchanged.
                return _Values.ToArray();
            }
        }
    }
}
