/*
 * Defines the user status values trusted and untrusted as BaseEnumeration instances, built once in
 * the static constructor.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_UserStatus : BaseEnumeration
    {
        private T_UserStatus(string name) : base(name)
        {
        }

        public static readonly T_UserStatus Undefined;
        public static readonly T_UserStatus Trusted;
        public static readonly T_UserStatus Untrusted;

        static T_UserStatus()
        {
            // Undefined is null and left out of Values, so enumerating Values yields only Trusted
            // and Untrusted.
            Undefined = null;
            Trusted = new T_UserStatus("trusted");
            Untrusted = new T_UserStatus("untrusted");

            _Values = new List<T_UserStatus>
            {
                Trusted, Untrusted
            };
        }

        private static List<T_UserStatus> _Values;
        /// <summary>
        /// Hands back the internal list itself.
        /// </summary>
        public static IEnumerable<T_UserStatus> Values
        {
            get { return _Values; }
        }
    }
}
