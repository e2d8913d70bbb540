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
    /// Twitter apps don't need IDs but instead need a "Consumer Key" and a "Consumer Secret". Also shown are the platform for which the app is intended.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterAppInfo
    {
        /// <summary>
        /// Twitter Main App ID on Twitter
        /// </summary>
        public const string PropertyConsumerKey = "ConsumerKey";

        /// <summary>
        /// secret key of the main app
        /// </summary>
        public const string PropertyConsumerSecret = "ConsumerSecret";


        /// <summary>
        /// [required] Twitter Main App ID on Twitter
        /// </summary>
        [DataMember(Name = PropertyConsumerKey)]
        public string ConsumerKey { get; set; }

        /// <summary>
        /// [required] secret key of the main app
        /// </summary>
        [DataMember(Name = PropertyConsumerSecret)]
        public string ConsumerSecret { get; set; }
    }
}
