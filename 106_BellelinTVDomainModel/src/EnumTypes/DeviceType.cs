/*
 * Defines the device types STB and OTT, each with a Name, created in the static constructor and
 * collected in Values; Undefined is null and not listed.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class DeviceType
    {
        public readonly string Name;

        public static readonly DeviceType Undefined;
        public static readonly DeviceType STB;
		public static readonly DeviceType OTT;

		/// <summary>
		/// Only the static constructor sets Values.
		/// </summary>
		public static List<DeviceType> Values { get; private set; }

		protected DeviceType(string name)
        {
            Name = name;
        }

        static DeviceType()
        {
            Undefined = null;
            STB = new DeviceType("STB");
            OTT = new DeviceType("OTT");
			
            if (Values == null)
			{
				Values = new List<DeviceType> {STB, OTT};
			}
		}
    }
}
