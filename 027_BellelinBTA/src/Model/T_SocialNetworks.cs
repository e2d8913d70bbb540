/*
 * A list of social users, each stored under a SocialUser element, with a server-reported count
 * kept in its own property rather than taken from List.Count.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialNetworks : List<T_SocialUser>
    {
        #region Properties

        public const string PropertyCountByServer = "count";
        public const string PropertySocialUser = "SocialUser";

        /// <summary>
        /// Set independently of the items, so it need not equal Count.
        /// </summary>
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }

        #endregion Properties
    }
}
