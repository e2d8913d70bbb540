/*
 * Base IEventMessage payload for user requests: a target id, the acting IUser and a per-instance
 * extra-property dictionary; it does not derive from AppEventContext.
 */
using System.Collections.Generic;

using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class UserActionContext : IEventMessage
    {

        #region Public properties

        public string TargetId { get; set; }

        public IUser User { get; set; }

        public Dictionary<string, object> OtherProperties { get; } = new Dictionary<string, object>();

        #endregion
    }
}
