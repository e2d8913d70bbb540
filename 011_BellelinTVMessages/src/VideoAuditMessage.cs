using System;
using System.Collections.Generic;
using System.ComponentModel;
using Bellelin.Core;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// The constraint lets each message carry its own VideoAuditContext subtype while sharing the
    /// audit fields.
    /// </summary>
    public abstract class VideoAuditMessage<ContextType> : IMessage<ContextType>
      where ContextType : VideoAuditContext
    {
        public abstract ContextType Context { get; }
    }

    public class VideoAuditContext
    {
        /// <summary>
        /// Defaults to DateTime.MinValue unless it is set.
        /// </summary>
        [DisplayName("Triggered at")]
        public DateTime TriggeredAt { get; set; }

        public Uri Uri { get; set; }

        /// <summary>
        /// Never null; created with the context and only filled in place.
        /// </summary>
        [DisplayName("Other")]
        public Dictionary<string, object> OtherProperties { get; } = new Dictionary<string, object>();
    }
}
