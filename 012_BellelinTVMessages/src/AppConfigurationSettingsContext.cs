using System;
using System.Collections.Generic;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the AppConfigurationSettings message
    /// </summary>
    /// <seealso cref="Message.AppConfigurationSettings"/>
    public class AppConfigurationSettingsContext : AppEventContext
    {
        /// <summary>
        /// The additional settings for the app
        /// </summary>
        public Dictionary<string, object> Settings { get; set; }


        /// <summary>
        /// The URI where the application's configuration can be
        /// found.
        /// </summary>
        public Uri ConfigurationSettingsUri { get; set; }
    }
}
