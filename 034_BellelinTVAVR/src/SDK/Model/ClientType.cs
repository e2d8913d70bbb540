/*
 * Enum-like set of two client types, TVEverywhere and NTE, exposed through Values as an array
 * copy; Undefined is null.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class ClientType : BaseEnumClass
    {
        public static readonly ClientType Undefined = null;

        /// <summary>
        /// The Name is "TVE" rather than the field name, so anything matching by Name must use that
        /// string.
        /// </summary>
        public static readonly ClientType TVEverywhere =
            new ClientType("TVE");

        public static readonly ClientType NTE =
            new ClientType("NTE");

        private static List<ClientType> _Values;
        
        static ClientType()
        {
            if (_Values == null)
            {
                _Values = new List<ClientType>();
                _Values.Add(ClientType.TVEverywhere);
                _Values.Add(ClientType.NTE);
            }
        }

        public static IEnumerable<ClientType> Values
        {
            get { return _Values.ToArray(); }
        }
        private ClientType(String name): base(name)
        {
        }
    }

}
