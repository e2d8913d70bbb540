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
    /// Each of the applications has an ID and a secret key. There are separate IDs per platform. They are created by selecting the app under the test Account. Also shown are the platform and the display settings.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookAppInfo
    {
        /// <summary>
        /// Name of the Main app displayed
        /// </summary>
        public const string PropertyDisplayName = "DisplayName";

        /// <summary>
        /// Main App ID on Facebook
        /// </summary>
        public const string PropertyAppId = "AppID";

        /// <summary>
        /// Secret key of the main app
        /// </summary>
        public const string PropertyAppSecret = "AppSecret";


        /// <summary>
        /// [required]
        /// </summary>
        [DataMember(Name = PropertyDisplayName)]
        public string DisplayName { get; set; }

        /// <summary>
        /// [required] Main App ID on Facebook
        /// </summary>
        [DataMember(Name = PropertyAppId)]
        public string AppId { get; set; }

        /// <summary>
        /// [required] Secret key of the main app
        /// </summary>
        [DataMember(Name = PropertyAppSecret)]
        public string AppSecret { get; set; }
    }
}
