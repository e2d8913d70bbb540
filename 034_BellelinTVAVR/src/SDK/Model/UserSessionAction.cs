/*
 * Defines two user-session actions, LOGIN and SIGNIN, as fixed named instances exposed through
 * Values.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// Represents possible reasons of sending USER-SES message
    /// </summary>
    public sealed class UserSessionAction : BaseEnumClass
    {
        #region Constants

        /// <summary>
        /// Null rather than an instance, so it is absent from Values.
        /// </summary>
        public static readonly UserSessionAction Undefined = null;
        public static readonly UserSessionAction Login = new UserSessionAction("LOGIN");
        public static readonly UserSessionAction Signin = new UserSessionAction("SIGNIN");

        #endregion

        #region Fields

        private static List<UserSessionAction> _Values;

        #endregion

        #region Properties

        /// <summary>
        /// Declared above the static constructor, yet _Values is always set before this runs,
        /// because the static constructor completes before any static member is accessed.
        /// </summary>
        public static IEnumerable<UserSessionAction> Values
        {
            get { return _Values.ToArray(); }
        }

        #endregion

        #region Constructors

        static UserSessionAction()
        {
            if (_Values == null)
            {
                var values = new List<UserSessionAction>();
                values.Add(Login);
                values.Add(Signin);
                _Values = values;
            }
        }

        /// <summary>
        /// Private, so Login and Signin are the only instances.
        /// </summary>
        private UserSessionAction(string name)
            : base(name)
        {
        }

        #endregion
    }
}
