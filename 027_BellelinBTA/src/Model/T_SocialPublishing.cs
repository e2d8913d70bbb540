/*
 * Holds three enable/disable switches, for recommendations, ratings and check-ins, as
 * T_SocialNetworkStatus values. It is shared by the Facebook and Twitter user types.
 */
using Selberio.Core;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialPublishing
    {
        #region Properties

        public const string PropertyReco = "Reco";
        public const string PropertyRating = "Rating";
        public const string PropertyCheckin = "Checkin";

        /// <summary>
        /// A null value is the same as T_SocialNetworkStatus.Undefined, since that member is null.
        /// </summary>
        [DataMember(Name = PropertyReco)]
        public T_SocialNetworkStatus Reco { get; set; }
        
        [DataMember(Name = PropertyRating)]
        public T_SocialNetworkStatus Rating { get; set; }

        [DataMember(Name = PropertyCheckin)]
        public T_SocialNetworkStatus Checkin { get; set; }

        #endregion Properties
    }
}
