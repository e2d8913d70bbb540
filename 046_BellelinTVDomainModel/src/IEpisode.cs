/*
 * Extends a program with its season identifier and an optional episode number.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public interface IEpisode : IProgram, IEquatable<IEpisode>
    {
        string SeasonId { get; }
        uint? EpisodeNumber { get; }
    }
}
