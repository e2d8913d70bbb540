/*
 * Update counterpart of T_X_SessionBasedDeviceInfo, with the same two fields and the same OS and
 * UserAgentString element names.
 */
namespace Bellelin.BTA.Model
{
    using System;

    public class T_X_SessionBasedDeviceInfoUpdate
    {
        internal const string PropertyOperatingSystem = "OS";
        internal const string PropertyUserAgent       = "UserAgentString";

        public T_XDeviceOS OperatingSystem { get; set; }

        public string UserAgent { get; set; }
    }
}
