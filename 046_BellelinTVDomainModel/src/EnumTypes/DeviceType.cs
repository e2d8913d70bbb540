using System.Collections.Generic;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    /// <summary>
    /// since the item type is 'unprotected', its value would be the same as its name attribute
    /// </summary>
    public class DeviceType
    {
        public readonly string Name;

        /// <summary>
        /// Undefined is null, because default of a class is null, and is therefore absent from
        /// Values.
        /// </summary>
        public static readonly DeviceType Undefined = default(DeviceType);

        public static readonly DeviceType STB = new DeviceType("STB");

        public static readonly DeviceType OTT = new DeviceType("OTT");

        // Create type field
        protected DeviceType(string name)
        {
            Name = name;
        }

        public static List<DeviceType> Values { get; private set; }

        // Define the enumeration here
        static DeviceType()
        {
            // Static constructors run once per type, so Values is always null at this point and
            // the check always passes.
            if (Values == null)
            {
                Values = new List<DeviceType>
                {
                    STB,
                    OTT
                };
            }
        }
    }
}
