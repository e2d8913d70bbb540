/*
 * A list of T_SocialUser with a separate CountByServer int, which defaults to 0 and may differ
 * from the list's Count.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialNetworks: List<T_SocialUser>
    {        
        internal const string PropertyCountByServer = "count";
        internal const string PropertySocialUser = "SocialUser";

        public int CountByServer { get; set; }
    }
}
