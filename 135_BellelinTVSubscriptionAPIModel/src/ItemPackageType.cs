/*
 * Defines a string-valued enumeration of item package types, VOD and DTV, and a collection type
 * listing both.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;


namespace Bellelin.TV.Subscription.API.Model
{
    public class ItemPackageType : EnumerationValue<string>
    {
        /// <summary>
        /// Protected, so instances come from the static fields or subclasses.
        /// </summary>
        protected ItemPackageType(string name, string value)
            : base(name, value)
        {
        }

        public static ItemPackageType VOD = new ItemPackageType("VOD", "VOD");

        public static ItemPackageType DTV = new ItemPackageType("DTV", "DTV");
    }

    public class ItemPackageTypes : Enumeration<ItemPackageType>
    {
        /// <summary>
        /// Every instance is built from the shared static Values list.
        /// </summary>
        public ItemPackageTypes()
            : base(Values)
        {
        }
        public static  IEnumerable<ItemPackageType> Values =  new List<ItemPackageType>()
        {
            ItemPackageType.VOD,
            ItemPackageType.DTV
        };
    }
}
