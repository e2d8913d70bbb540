using Bellelin.BTA.Model.Constants;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// The SOCIAL FROM item
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_Social
    {
        /// <summary>
        /// Names of the possible entries in SocialFromItems; the list itself has no DataMember and
        /// is filled by code that reads the elements.
        /// </summary>
        public const string PropertyRecoFrom        = "RecoFrom";
        public const string PropertyRatingFrom      = "RatingFrom";
        public const string PropertyCheckInFrom     = "CheckinFrom";
        public const string PropertyTotal           = "total";
        public const string PropertyCountByServer   = "count";

        /// <summary>
        /// RecoFrom, RatingFrom, CheckinFrom property based on BTA-31996.
        /// </summary>
        public List<BaseSocialFrom> SocialFromItems { get; set; }

        /// <summary>
        /// Total property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }

        /// <summary>
        /// Count property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
