/*
 * Defines a closed set of device kinds as four fixed instances, PC, Tablet, Phone and Mac, each
 * wrapping a three-letter name passed to BaseEnumClass.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class DeviceType : BaseEnumClass
    {
        public static readonly DeviceType Undefined = null;
        public static readonly DeviceType PC = new DeviceType("PCO");
        public static readonly DeviceType Tablet = new DeviceType("TAB");
        public static readonly DeviceType Phone = new DeviceType("PHO");
        public static readonly DeviceType Mac = new DeviceType("MAC");

        private static List<DeviceType> _Values;

        /// <summary>
        /// Runs once, after the field initializers above, so all four instances exist; Undefined is
        /// null and is not added.
        /// </summary>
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
            // Returns a new array on each call, so callers cannot change the shared list.
            get { return _Values.ToArray(); }
        }

        private DeviceType(string name) : base(name)
        {
        }
    }
}
