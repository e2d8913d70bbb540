/*
 * Carries free-form, named properties that describe an application event.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// AppEvent Context
    /// </summary>
    public class AppEventContext
    {
        /// <summary>
        /// Getter-only, so the dictionary is never replaced, though its entries can change.
        /// </summary>
        [DisplayName("Other")]
        public Dictionary<string, object> OtherProperties { get; } = new Dictionary<string, object>();
    }

}
