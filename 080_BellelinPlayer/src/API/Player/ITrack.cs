/*
 * Describes one media track: its numeric id, language, kind, subtype, content type, accessibility
 * and role strings.
 */
using System.Collections.Generic;

namespace Bellelin.Player.API.Player
{
    public interface ITrack
    {
        string ISOLanguage { get; }
        uint Id { get; }
        string ContentType { get; }
        string Accessibility { get; }
        TrackType Type { get; }
        string Subtype { get; }
        IList<string> Roles { get; }
    }
}
