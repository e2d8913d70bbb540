/*
 * A program with season id and episode number, comparable for equality.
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
