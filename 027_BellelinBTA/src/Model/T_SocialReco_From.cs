/*
 * Adds a recommendation item, which is a list of references, to the sender and time inherited from
 * BaseSocialFrom, serialized under PropertySocialReco.
 */
using Bellelin.BTA.Model.Constants;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialReco_From : BaseSocialFrom
    {
        public const string PropertySocialReco = "SocialReco";

        /// <summary>
        /// SocialReco property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertySocialReco)]
        public T_SocialReco_Item SocialReco { get; set; }
    }
}
