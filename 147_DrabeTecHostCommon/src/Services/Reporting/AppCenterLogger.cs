/*
 * Sends each outer key of the context to App Center as an analytics event, with the matching inner
 * dictionary as that event's properties. A null context sends nothing.
 */
using Microsoft.AppCenter.Analytics;
using Bellelin.Core.Diagnostics;
using System.Collections.Generic;

namespace DrabeTec.Host.Common.Services.Reporting
{
    public class AppCenterLogger : ILogService<Dictionary<string, Dictionary<string, string>>>
    {
        public void Log(Dictionary<string, Dictionary<string, string>> context)
        {
            if (context == null)
            {
                return;
            }
            foreach (var eventName in context.Keys)
            {
                Analytics.TrackEvent(eventName, context[eventName]);
            }
        }
    }
}
