/*
 * Groups a streaming event's timestamp with its session and the user-action, player-control and
 * video-audit contexts attached to it.
 */
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;

namespace Bellelin.TV.AVRIntegration
{
    public class StreamingEventInfo
    {
        public DateTime TimeStamp { get; set; }
        public StreamingSession StreamingSession { get; set; }
        public UserActionContext UserActionContext { get; set; }
        public UserRequestsPlayerControlContext UserControlActionContext { get; set; }
        public VideoAuditContext VideoAuditContext { get; set; }
    }
}
