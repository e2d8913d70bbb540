/*
 * Adds a social rating to the sender and time inherited from BaseSocialFrom; the rating is
 * serialized under the name in PropertySocialRating.
 */
using Bellelin.BTA.Model.Constants;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialRating_From : BaseSocialFrom
    {
        public const string PropertySocialRating = "SocialRating";

        /// <summary>
        /// SocialRating property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertySocialRating)]
        public T_SocialRating SocialRating { get; set; }
    }
}
