/*
 * Holds three switches, for reco, rating and check-in, each a T_SocialNetworkStatus. A null
 * property equals T_SocialNetworkStatus.Undefined, since that field is null.
 */
using System;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialPublishing
    {
        internal const string PropertyReco = "Reco";
        internal const string PropertyRating = "Rating";
        internal const string PropertyCheckin = "Checkin";

        [Optional]
        public T_SocialNetworkStatus Reco { get; set; }

        [Optional]
        public T_SocialNetworkStatus Rating { get; set; }

        [Optional]
        public T_SocialNetworkStatus Checkin { get; set; }
    }
}
