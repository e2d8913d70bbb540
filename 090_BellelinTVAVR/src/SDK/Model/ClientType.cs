/*
 * Lists the two client kinds as named instances, with Undefined meaning null. Values returns a
 * fresh array copy of the list the static constructor builds.
 */
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class ClientType : BaseEnumClass
    {
        public static readonly ClientType Undefined = null;

        /// <summary>
        /// The name is "TVE", not the field name, so name-based matching must use the short code.
        /// </summary>
        public static readonly ClientType TVEverywhere = new ClientType("TVE");
        public static readonly ClientType NTE = new ClientType("NTE");

        private static List<ClientType> _Values;

        static ClientType()
        {
            if (_Values == null)
            {
                _Values = new List<ClientType>
                {
                    TVEverywhere,
                    NTE
                };
            }
        }

        public static IEnumerable<ClientType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        private ClientType(string name)
            : base(name)
        {
        }
    }
}
