/*
 * Holds the movie and trailer access URLs and a poster item, with the XML names they map to.
 */
using System;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_VoDAccessUrl
	{
		internal const string PropertyMovieUrl 		= "movieURL";
		internal const string PropertyTrailerUrl 	= "trailerURL";
		internal const string PropertyPosterItem 	= "posterItem";


		public T_AccessUrl MovieUrl { get; set; }
		public T_AccessUrl TrailerUrl { get; set; }
		public String PosterItem { get; set; }
	}
}
