using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.BTAIntegration.Model
{
	/// <summary>
	/// Represents a type of tile, defined by the metadata in a VODService
	/// </summary>
	public class ServerType : EnumerationValue<string>
	{
		/// <summary>
		/// prefix for image names
		/// </summary>
		public string Prefix => Value;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">name of the server type</param>
		/// <param name="prefix">image name prefix</param>
		public ServerType(string name, string prefix) : base(name, prefix)
		{
		}

		/// <summary>
		/// All available types here
		/// </summary>
		public static readonly ServerType Unknown = new ServerType(nameof(Unknown), null);

		/// <summary>
		/// The Poster-Default-
		/// </summary>
		public static readonly ServerType PosterDefault = new ServerType(nameof(PosterDefault), "Poster-Default-");

		/// <summary>
		/// The Poster-Movie-
		/// </summary>
		public static readonly ServerType PosterMovie = new ServerType(nameof(PosterMovie), "Poster-Movie-");

		/// <summary>
		/// The Poster-MovieBG-
		/// </summary>
		public static readonly ServerType PosterMovieBackground = new ServerType(nameof(PosterMovieBackground), "Poster-MovieBG-");

		/// <summary>
		/// The Poster-EPG-
		/// </summary>
		public static readonly ServerType PosterEpg = new ServerType(nameof(PosterEpg), "Poster-EPG-");

		/// <summary>
		/// Get a list of all the images supported by this service
		/// </summary>
		public static IEnumerable<ServerType> Values => new[]
		{
			PosterDefault,
			PosterMovie,
			PosterMovieBackground,
			PosterEpg
		};
	}
}
