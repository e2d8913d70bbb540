/*
 * Immutable event type. The constructor throws ArgumentNullException on a null name or
 * VelreViaAccountKey and stores Id unchecked.
 */
namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model
{
    public class EventType
    {
        public EventType(int id, string name, string velreViaAccountKey)
        {
            Id = id;
            Name = name ?? throw new System.ArgumentNullException(nameof(name));
            VelreViaAccountKey = velreViaAccountKey ?? throw new System.ArgumentNullException(nameof(velreViaAccountKey));
        }

        public int Id { get; }
        public string Name { get; }
        public string VelreViaAccountKey { get; }
    }
}
