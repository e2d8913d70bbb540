/*
 * App event payload carrying a settings dictionary, which starts null, and a configuration Uri.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Messages
{
    public class AppConfigurationSettingsContext : AppEventContext
    {
        public Dictionary<string, object> Settings { get; set; }
        public Uri ConfigurationSettingsUri { get; set; }
    }
}
