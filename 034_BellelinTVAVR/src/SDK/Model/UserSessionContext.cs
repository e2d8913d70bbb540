/*
 * Defines five user-session contexts, MANUAL, LOGOUT, DEACTIVATE, DELETE and AUTOMATIC, as fixed
 * named instances listed through Values in that order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// Not sealed, but its only constructor is private, so no outside class can derive from it or
    /// create further values.
    /// </summary>
    public class UserSessionContext : BaseEnumClass
    {
        public static readonly UserSessionContext Undefined = null;
        public static readonly UserSessionContext Manual = new UserSessionContext("MANUAL");
        public static readonly UserSessionContext Logout = new UserSessionContext("LOGOUT");
        public static readonly UserSessionContext Deactivate = new UserSessionContext("DEACTIVATE");
        public static readonly UserSessionContext Delete = new UserSessionContext("DELETE");
        public static readonly UserSessionContext Automatic = new UserSessionContext("AUTOMATIC");

        private static List<UserSessionContext> _Values;

        /// <summary>
        /// Runs once after the field initializers; the list is built in a local and stored when
        /// complete, leaving Undefined out.
        /// </summary>
        static UserSessionContext()
        {
            if (_Values == null)
            {
                var values = new List<UserSessionContext>();
                values.Add(Manual);
                values.Add(Logout);
                values.Add(Deactivate);
                values.Add(Delete);
                values.Add(Automatic);
                _Values = values;
            }
        }

        public static IEnumerable<UserSessionContext> Values
        {
            // Returns a new array on each call.
            get { return _Values.ToArray(); }
        }

        private UserSessionContext(string name)
            : base(name)
        {
        }
    }
}
