/*
 * Closed set of address kinds built on BaseEnumClass. The private constructor makes IPv4 and IPv6
 * the only instances, and Undefined is null.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class AddressType : BaseEnumClass
    {
        public static readonly AddressType Undefined = null;

        public static readonly AddressType IPv4 =
            new AddressType("IPv4");

        public static readonly AddressType IPv6 =
            new AddressType("IPv6");

        private static List<AddressType> _Values;
        
        static readonly Object _Lock = new object();

        /// <summary>
        /// Field initializers run before this body, so IPv4 and IPv6 already exist when they are
        /// added to _Values.
        /// </summary>
        static AddressType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<AddressType>();
                    _Values.Add(AddressType.IPv4);
                    _Values.Add(AddressType.IPv6);
                }
            }
        }

        public static IEnumerable<AddressType> Values
        {
            // Returns an array copy, so callers cannot change the shared list.
            get { return _Values.ToArray(); }
        }
        private AddressType(String name): base(name)
        {
        }
    }

}
