/*
 * Immutable channel record. The constructor throws ArgumentNullException for a null name, language
 * or provider, but stores the id, HD flag and parent id exactly as given.
 */
namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model
{
    public class Channel
    {
        public Channel(int id, string name, string language, bool isHd, string provider, int? parentId)
        {
            Id = id;
            Name = name ?? throw new System.ArgumentNullException(nameof(name));
            Language = language ?? throw new System.ArgumentNullException(nameof(language));
            IsHD = isHd;
            Provider = provider ?? throw new System.ArgumentNullException(nameof(provider));
            // A null ParentId is allowed, and nothing here checks that a non-null value matches an
            // existing channel.
            ParentId = parentId;
        }

        public int Id { get; }
        public string Name { get; }
        public string Language { get; }
        public bool IsHD { get; }
        public string Provider { get; }
        public int? ParentId { get; }
    }
}
