/*
 * Session-based device info: an operating system from T_XDeviceOS plus the user agent string,
 * under the OS and UserAgentString element names.
 */
namespace Bellelin.BTA.Model
{
    using System;

    public class T_X_SessionBasedDeviceInfo
    {
        internal const string PropertyOperatingSystem   = "OS";
        internal const string PropertyUserAgent         = "UserAgentString";

        public T_XDeviceOS OperatingSystem { get; set; }

        public string UserAgent { get; set; }
    }
}
