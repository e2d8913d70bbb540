/*
 * Holds a list of social entries typed as BaseSocialFrom, which T_Checkin_From,
 * T_SocialRating_From and T_SocialReco_From derive from. Total and CountByServer are ints that
 * default to 0 and are independent of the list's own Count.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_Social
    {
        internal const string PropertyRecoFrom = "RecoFrom";
		internal const string PropertyRatingFrom = "RatingFrom";
		internal const string PropertyCheckInFrom = "CheckinFrom";
		internal const string PropertyTotal = "total";
        internal const string PropertyCountByServer = "count";

        [Optional]
        public List<BaseSocialFrom> SocialFromItems { get; set; }

        [Optional]
		public int Total { get; set; }

		[Optional]
		public int CountByServer { get; set; }
    }
}
