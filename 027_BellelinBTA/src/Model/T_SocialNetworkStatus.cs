/*
 * A closed set of social-network switch values, enable and disable, built on BaseEnumeration.
 * Undefined is null and is left out of Values. The static initializers create both instances
 * before the static constructor body adds them to the list.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialNetworkStatus : BaseEnumeration
    {
        #region Enums
        public static readonly T_SocialNetworkStatus Undefined = null;
        public static readonly T_SocialNetworkStatus Enable = new T_SocialNetworkStatus("enable");
        public static readonly T_SocialNetworkStatus Disable = new T_SocialNetworkStatus("disable");
        #endregion

        #region Fields
        private static List<T_SocialNetworkStatus> _Values = null;
        #endregion

        #region Contructors
        /// <summary>
        /// Runs once per type, before the first access. The null check is always true at that
        /// point, so the list is always built here.
        /// </summary>
        static T_SocialNetworkStatus()
        {
            if (_Values == null)
            {
                _Values = new List<T_SocialNetworkStatus>();
                _Values.Add(T_SocialNetworkStatus.Enable);
                _Values.Add(T_SocialNetworkStatus.Disable);
            }
        }

        /// <summary>
        /// The constructor is private, so Enable and Disable are the only instances.
        /// </summary>
        private T_SocialNetworkStatus(string name)
            : base(name)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each read copies the list into a new array: Enable first, then Disable.
        /// </summary>
        public static IEnumerable<T_SocialNetworkStatus> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
        #endregion
    }
}
