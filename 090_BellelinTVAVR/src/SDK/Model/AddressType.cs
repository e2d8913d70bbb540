/*
 * Defines the closed set of address kinds as named instances, IPv4 and IPv6, each named after its
 * own field through nameof, with Undefined standing for null. The static constructor fills the
 * list once under a lock.
 */
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class AddressType : BaseEnumClass
    {
        public static readonly AddressType Undefined = null;

        public static readonly AddressType IPv4 = new AddressType(nameof(IPv4));
        public static readonly AddressType IPv6 = new AddressType(nameof(IPv6));

        private static List<AddressType> _Values;
        private static object _Lock;

        static AddressType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<AddressType>();
                    _Values.Add(IPv4);
                    _Values.Add(IPv6);
                }
            }
        }

        public static IEnumerable<AddressType> Values
        {
            get
            {
                // ToArray gives each caller a new array, so the shared list can't be changed from
                // outside.
                return _Values.ToArray();
            }
        }

        private AddressType(string name)
            : base(name)
        {
        }
    }
}
