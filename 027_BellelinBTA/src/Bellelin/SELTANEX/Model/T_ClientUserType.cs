/*
 * Defines a closed set of client user types as BaseEnumeration instances built once in the static
 * constructor, with Values listing the three defined ones.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_ClientUserType : BaseEnumeration
    {
        private T_ClientUserType(string name) : base(name)
        {
        }

        public static readonly T_ClientUserType Undefined;
        public static readonly T_ClientUserType RegisteredEndUser;
        public static readonly T_ClientUserType PermanentConvergentUser;
        public static readonly T_ClientUserType TemporaryConvergentUser;

        static T_ClientUserType()
        {
            // Undefined is just a null reference, so it never appears in Values and a null
            // UserType compares equal to it.
            Undefined = null;
            RegisteredEndUser = new T_ClientUserType("REU");
            PermanentConvergentUser = new T_ClientUserType("PCU");
            TemporaryConvergentUser = new T_ClientUserType("TCU");

            _Values = new List<T_ClientUserType>
            {
                RegisteredEndUser, PermanentConvergentUser, TemporaryConvergentUser
            };
        }

        private static List<T_ClientUserType> _Values;
        /// <summary>
        /// Returns the internal list itself, typed as IEnumerable.
        /// </summary>
        public static IEnumerable<T_ClientUserType> Values
        {
            get { return _Values; }
        }
    }
}
