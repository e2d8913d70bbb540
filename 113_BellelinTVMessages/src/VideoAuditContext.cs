/*
 * Partial IEventMessage base for the video paused, playing and stopped payloads: target id,
 * trigger time, Uri and a per-instance property dictionary.
 */
using System;
using System.Collections.Generic;

using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Messages
{
    public partial class VideoAuditContext : IEventMessage
    {
        public string TargetId { get; set; }

        public DateTime TriggeredAt { get; set; }

        public Uri Uri { get; set; }

        public Dictionary<string, object> OtherProperties { get; } = new Dictionary<string, object>();
    }
}
