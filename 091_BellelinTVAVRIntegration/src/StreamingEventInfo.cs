/*
 * Groups a timestamp with the session, user action, player control request and video audit context
 * for one streaming event. No property is validated or required.
 */
namespace Bellelin.TV.AVRIntegration
{
    using System;

    using Bellelin.TV.Messages;
    using Bellelin.TV.Messages.Model;

    public class StreamingEventInfo
    {
        public DateTime TimeStamp { get; set; }

        public StreamingSession StreamingSession { get; set; }

        public UserActionContext UserActionContext { get; set; }

        public UserRequestsPlayerControlContext UserControlActionContext { get; set; }

        public VideoAuditContext VideoAuditContext { get; set; }
    }
}
