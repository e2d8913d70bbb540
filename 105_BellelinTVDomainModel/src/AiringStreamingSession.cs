/*
 * Wraps a data-layer airing streaming session as a domain session, copying its airing start and
 * passing the contained object's session flag through.
 */
using System;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;


namespace Bellelin.TV.DomainModel
{
    public class AiringStreamingSession : StreamingSession<Bellelin.TV.DataModel.IAiringStreamingSession>, IAiringStreamingSession
    {
        public AiringStreamingSession(Bellelin.TV.DataModel.IAiringStreamingSession decoratedObject)
            : base(decoratedObject)
        {
            // AiringStart is copied once here, so later changes on the decorated object are not
            // picked up; Airing stays null until assigned.
            AiringStart = decoratedObject.AiringStart;
        }

        public IAiring Airing { get; set; }
        public DateTime? AiringStart { get; set; }
        bool IAiringStreamingSession.IsCscSession => ContainedObject.IsCscSession;
    }
}
