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

    // VideoAuditContext also stands in 113_BellelinTVMessages, whose copy is built (it adds IEventMessage
    // and TargetId); its members TriggeredAt, Uri and OtherProperties repeated the ones here, so they stand
    // there only and this declaration is the partial half kept beside VideoAuditMessage.
    public partial class VideoAuditContext
    {
    }
}
