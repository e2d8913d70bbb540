/*
 * Defines the member status values active and inactive as BaseEnumeration instances created once
 * in the static constructor.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_MemberStatus : BaseEnumeration
    {
        private T_MemberStatus(string name) : base(name)
        {
        }

        public static readonly T_MemberStatus Undefined;
        public static readonly T_MemberStatus Active;
        public static readonly T_MemberStatus Inactive;

        static T_MemberStatus()
        {
            // Undefined is null, so it is left out of Values; a T_UserInfo with no member status
            // set holds this same null.
            Undefined = null;
            Active = new T_MemberStatus("active");
            Inactive = new T_MemberStatus("inactive");

            _Values = new List<T_MemberStatus>
            {
                Active, Inactive
            };
        }

        private static List<T_MemberStatus> _Values;
        public static IEnumerable<T_MemberStatus> Values
        {
            get { return _Values; }
        }
    }
}
