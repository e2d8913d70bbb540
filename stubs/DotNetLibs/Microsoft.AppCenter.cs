// Stand-in for the Visual Studio App Center SDK (Microsoft.AppCenter.Analytics and .Crashes), an outside telemetry service:
// events and errors handed to it go nowhere.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static partial class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string>? properties = null) { }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static partial class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string>? properties = null) { }
    }
}
