using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An interface representing a 'program'.
	/// </summary>
	public interface IProgram : INotifyPropertyChanged
	{
		#region Public Properties

		/// <summary>
		/// Returns the title of the program.
		/// </summary>
		string Title { get; }

		/// <summary>
		/// Returns the program Id.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Returns the duration of program.
		/// </summary>
		TimeSpan? Duration { get; }

		/// <summary>
		/// Returns the production date.
		/// </summary>
		DateTime? ProductionDate { get; }

		/// <summary>
		/// Returns the production genre.
		/// </summary>
		ICategory Category { get; }

		/// <summary>
		/// Returns whether the program is series or not.
		/// </summary>
		bool IsPartOfSeries { get; }

		/// <summary>
		/// If the program belongs to a series returns the series episode title.
		/// </summary>
		string EpisodeTitle { get; }

		/// <summary>
		/// If the program belongs to a series returns the series season number.
		/// </summary>
		int? SeasonNumber { get; }

		/// <summary>
		/// If the program belongs to a series returns the series episode number.
		/// </summary>
		int? EpisodeNumber { get; }

		/// <summary>
		/// Returns the program synopsis.
		/// </summary>
		string Synopsis { get; }

		/// <summary>
		/// Returns the parental rating.
		/// </summary>
		ParentalRating Rating { get; }

		/// <summary>
		/// Returns a list of actors.
		/// </summary>
		IList<string> Actors { get; }

		/// <summary>
		/// Returns a list of directors.
		/// </summary>
		IList<string> Directors { get; }

		/// <summary>
		/// Returns a list of genres.
		/// </summary>
		IEnumerable<string> Genres { get; }

		/// <summary>
		/// Returns the visibility of the program metadata under parental control.
		/// </summary>
		ProgramMetadataVisibility ParentalControlVisibility { get; }

		/// <summary>
		/// Returns the program regular posters.
		/// </summary>
		IImageResourceCollection RegularPosters { get; }

		/// <summary>
		/// Returns the program Hero Poster.
		/// </summary>
		IImageResourceCollection HeroPosters { get; }

		#endregion
	}
}
