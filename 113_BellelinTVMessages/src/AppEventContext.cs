/*
 * Base IEventMessage payload: a target id, plus an extra-property dictionary that each instance
 * creates and never replaces.
 */
using System.Collections.Generic;

using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Messages
{
    public class AppEventContext : IEventMessage
    {
        public string TargetId { get; set; }
        public Dictionary<string, object> OtherProperties { get; } = new Dictionary<string, object>();
    }
}
