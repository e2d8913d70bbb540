/*
 * Immutable event that ties an airing to its EventType, Channel and Program. The constructor
 * null-checks only the two string ids.
 */
using System;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model
{
    public class Event
    {
        public Event(string airingId, string eventId, bool velreViaable, EventType eventType, Channel channel, Program program)
        {
            AiringId = airingId ?? throw new ArgumentNullException(nameof(airingId));
            EventId = eventId ?? throw new ArgumentNullException(nameof(eventId));
            VelreViaable = velreViaable;
            // EventType, Channel and Program are stored with no null check, so code that reads
            // them must allow for null.
            EventType = eventType;
            Channel = channel;
            Program = program;
        }

        public string AiringId { get; }
        public string EventId { get; }
        public bool VelreViaable { get; }
        public EventType EventType { get; }
        public Channel Channel { get; }
        public Program Program { get; }
    }
}
