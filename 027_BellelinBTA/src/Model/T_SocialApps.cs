using System;
using System.Net.Http;
using System.Runtime.Serialization;
using Selberio.Core;
using Bellelin.BTA;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// [OBSOLETE]
    /// 
    /// GetSocialApps (from IPTV API 4.11)
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialApps
    {
        /// <summary>
        /// Used to connect the app with the Facebook web site.
        /// </summary>
        public const string PropertyFacebookAppInfo = "FacebookAppInfo";

        /// <summary>
        /// Used to connect the app with the Twitter web site.
        /// </summary>
        public const string PropertyTwitterAppInfo = "TwitterAppInfo";

        /// <summary>
        /// Used for all the messages linked to Facebook and Twitter in the app. For example: I am watching Avatar with my friends.
        /// </summary>
        public const string PropertyLanguageType = "LanguageType";

        /// <summary>
        /// [optional] This element contains necessary parameters for connect to Facebook
        /// </summary>
        [DataMember(Name = PropertyFacebookAppInfo)]
        public T_FacebookAppInfo T_FacebookAppInfo { get; set; }

        /// <summary>
        /// [optional] This element contains necessary parameters for connect to Twitter
        /// </summary>
        [DataMember(Name = PropertyTwitterAppInfo)]
        public T_TwitterAppInfo T_TwitterAppInfo { get; set; }

        /// <summary>
        /// [required] Represents language tag of <code>Localization</code> entity which provides localized values for social applications (message templates) 
        /// </summary>
        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }
    }
}
