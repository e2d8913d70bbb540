/*
 * Plain holder for one app entry's three values: DisplayName is marked optional, and AppId and
 * AppSecret are marked mandatory. The constants give each property's text name, and no code here
 * checks the marks.
 */
using System;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookAppInfo
    {
        internal const string PropertyDisplayName = "DisplayName";
        internal const string PropertyAppId = "AppID";
        internal const string PropertyAppSecret = "AppSecret";

        [Optional]
        public string DisplayName { get; set; } 

        [Mandatory]
        public string AppId { get; set; } 

        [Mandatory]
        public string AppSecret { get; set; } 
    }
}
