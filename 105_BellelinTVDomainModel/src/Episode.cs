namespace Bellelin.TV.DomainModel
{
	using System;
	using Bellelin.Core.Identification;

	/// <summary>
	/// Class that implements <see cref="IEpisode" />
	/// </summary>
	/// <seealso cref="Bellelin.TV.DomainModel.ProgramDecorator" />
	/// <seealso cref="Bellelin.TV.DomainModel.IEpisode" />
	public class Episode : ProgramDecorator, IEpisode
	{
		#region Constructors

		/// <summary>
		///     Initializes a new instance of the <see cref="Episode" /> class.
		/// </summary>
		/// <param name="program">The program.</param>
		public Episode(IProgram program) : base(program)
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		///     Gets the episode number.
		/// </summary>
		/// <value>
		///     The episode number.
		/// </value>
		protected override uint? EpisodeNumber => ((DecoratedObject.EpisodeNumber ?? 0) > 0)
			 ? DecoratedObject.EpisodeNumber.Value
			 : default(uint?);

		#endregion

		#region // Implementation of IEpisode

		/// <summary>
		///     Gets the season identifier.
		/// </summary>
		/// <value>
		///     The season identifier.
		/// </value>
		protected virtual string SeasonId => $"{DecoratedObject.SeriesId}{DecoratedObject.SeasonNumber}";

		/// <summary>
		/// The season id joins the series id and season number with no separator. For example,
		/// series "abc" and season 2 give "abc2".
		/// </summary>
		string IEpisode.SeasonId => this.SeasonId;

		/// <summary>
		/// A missing episode number or 0 is reported as null, so only positive numbers reach
		/// callers.
		/// </summary>
		uint? IEpisode.EpisodeNumber => this.EpisodeNumber;

		#endregion

		#region // Implementation of IEquatable

		/// <summary>
		///     Determines whether the specified other is equal to this episode.
		/// </summary>
		/// <param name="other">The other.</param>
		/// <returns><c>true</c> if equal; <c>false</c> otherwise</returns>
		protected virtual bool Equals(IEpisode other)
			=> this.Id != null && this.Id == other.Id;

		/// <summary>
		/// Episodes are equal only when this episode's Id is non-null and matches the other
		/// episode's Id.
		/// </summary>
		bool IEquatable<IEpisode>.Equals(IEpisode other)
			=> this.Equals(other);

		#endregion
	}
}
