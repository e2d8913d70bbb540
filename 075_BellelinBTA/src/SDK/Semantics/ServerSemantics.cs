/*
 * Keeps a fixed table that maps each combination of poster type, application area and image
 * quality to a server name, and uses it in two ways: to pick the server with the mapped name out
 * of a server list, and to test whether a given server's name belongs to a set of combinations. It
 * also builds a base URI for image requests from a server's address and its "posterPort" and
 * "posterPath" attributes, and reads an "imageSizing" attribute to tell whether the server
 * supports sizing. Name matches are exact, case-sensitive string comparisons.
 */
#region Using Directives

using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Bellelin.BTA.SDK.Semantics
{
	public static class ServerSemantics
	{
		/// <summary>
		/// Returns null in two cases: when the requested combination has no entry in the table, or
		/// when no server in the list has the mapped name. If several servers share that name, the
		/// first one in list order wins.
		/// </summary>
		public static Server GetPosterServer ( T_ServerList serverList, Server.PosterType posterType, ApplicationArea applicationArea, ImageQualityServerEnum quality )
		{
			if ( serverList == null )
			{
				throw new ArgumentNullException ( "serverList" );
			}
			if ( posterType == null )
			{
				throw new ArgumentNullException ( "posterType" );
			}
			if ( quality == null )
			{
				throw new ArgumentNullException ( "quality" );
			}

			// Finds the key by a linear scan that compares each component with ==, rather than by
			// a dictionary lookup, so a match depends only on those comparisons and not on the
			// key's own equality or hashing. For example, Vod, CPD and High select
			// "Poster-Movie-HighQ_CPD".
			Server.PosterServerIdentifier knownKey = _PosterServerNames.Keys.FirstOrDefault ( k => k.PosterType == posterType && k.ApplicationArea == applicationArea && k.Quality == quality );
			if ( knownKey != null )
			{
				return serverList.FirstOrDefault ( s => s.Name == _PosterServerNames[knownKey] );
			}

			return null;
		}

		/// <summary>
		/// Each IsTypeOf overload returns true when some table entry matches every component passed
		/// in and has a value equal to server.Name. Components that are not passed are left free,
		/// so a server named "Poster-EPG-HighQ" matches Epg, STB and High, but does not match CPD.
		/// </summary>
		public static Boolean IsTypeOf ( this Server server, Server.PosterType posterType )
		{
			return _PosterServerNames.Any ( p => p.Key.PosterType == posterType && p.Value == server.Name );
		}

		public static Boolean IsTypeOf ( this Server server, ApplicationArea applicationArea )
		{
			return _PosterServerNames.Any ( p => p.Key.ApplicationArea == applicationArea && p.Value == server.Name );
		}

		public static Boolean IsTypeOf ( this Server server, ImageQualityServerEnum quality )
		{
			return _PosterServerNames.Any ( p => p.Key.Quality == quality && p.Value == server.Name );
		}

		public static Boolean IsTypeOf ( this Server server, Server.PosterType posterType, ApplicationArea applicationArea )
		{
			return _PosterServerNames.Any ( p => p.Key.PosterType == posterType && p.Key.ApplicationArea == applicationArea && p.Value == server.Name );
		}

		public static Boolean IsTypeOf ( this Server server, Server.PosterType posterType, ImageQualityServerEnum quality )
		{
			return _PosterServerNames.Any ( p => p.Key.PosterType == posterType && p.Key.Quality == quality && p.Value == server.Name );
		}

		public static Boolean IsTypeOf ( this Server server, ApplicationArea applicationArea, ImageQualityServerEnum quality )
		{
			return _PosterServerNames.Any ( p => p.Key.ApplicationArea == applicationArea && p.Key.Quality == quality && p.Value == server.Name );
		}

		public static Boolean IsTypeOf ( this Server server, Server.PosterType posterType, ApplicationArea applicationArea, ImageQualityServerEnum quality )
		{
			return _PosterServerNames.Any ( p => p.Key.PosterType == posterType && p.Key.ApplicationArea == applicationArea && p.Key.Quality == quality && p.Value == server.Name );
		}

		/// <summary>
		/// Returns true only when an "imageSizing" attribute exists and its value is exactly "true"
		/// in lower case. A null attribute list or a missing attribute gives false.
		/// </summary>
		public static Boolean SupportsSizing ( this Server server )
		{
			if ( server == null )
			{
				throw new ArgumentNullException ( "server" );
			}

			return server.Attributes?.FirstOrDefault ( a => a.Name == "imageSizing" )?.Value == "true";
		}

		/// <summary>
		/// Unlike SupportsSizing, this method reads server.Attributes without a null check, so both
		/// server and its Attributes must be non-null.
		/// </summary>
		public static Uri GetDefaultImageBaseUri ( Server server )
		{
			String address = server.Address;
			String posterPath = server.Attributes.FirstOrDefault ( a => a.Name == "posterPath" )?.Value;
			String posterPort = server.Attributes.FirstOrDefault ( a => a.Name == "posterPort" )?.Value;

			String scheme = "http";
			// Port 443 selects https. Any other port, or no port attribute at all, keeps http.
			if ( posterPort == "443" )
			{
				scheme = "https";
			}

			String portPart = String.Empty;
			// Ports 80 and 443 are left out because they are the scheme defaults. Any other value
			// is appended as is, so port "8080" with path "posters/" builds "http" + "://" +
			// address + ":8080" + "/posters" + "/".
			if ( posterPort != null && posterPort != "80" && posterPort != "443" )
			{
				portPart = ":" + posterPort;
			}

			if ( posterPath != null )
			{
				// Trimming slashes from both ends and adding a single leading slash ensures
				// exactly one slash between the address or port and the path. When the path
				// attribute is missing, the null adds nothing and the URI ends with the address
				// followed by "/".
				posterPath = "/" + posterPath.Trim ( '/' );
			}

			// The Uri constructor throws UriFormatException if the combined string is not a valid
			// absolute URI, for example when the port attribute is not numeric.
			return new Uri ( scheme + "://" + address + portPart + posterPath + "/" );
		}

		#region Internal

		/// <summary>
		/// Holds 18 entries: five STB poster types (Default, Epg, Vod, VodBackground and Banner)
		/// and four CPD types, each at Default and High quality. Banner has no CPD entry, so
		/// GetPosterServer returns null for that combination. CPD names carry a "_CPD" suffix.
		/// </summary>
		private static readonly IReadOnlyDictionary<Server.PosterServerIdentifier, String> _PosterServerNames
			= new Dictionary<Server.PosterServerIdentifier, String> {
			{ new Server.PosterServerIdentifier( Server.PosterType.Default, ApplicationArea.STB, ImageQualityServerEnum.Default ), "Poster-Default-Adele" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Default, ApplicationArea.STB, ImageQualityServerEnum.High ), "Poster-Default-HighQ" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Epg, ApplicationArea.STB, ImageQualityServerEnum.Default ), "Poster-EPG-Adele" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Epg, ApplicationArea.STB, ImageQualityServerEnum.High ), "Poster-EPG-HighQ" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Vod, ApplicationArea.STB, ImageQualityServerEnum.Default ), "Poster-Movie-Adele" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Vod, ApplicationArea.STB, ImageQualityServerEnum.High ), "Poster-Movie-HighQ" },
			{ new Server.PosterServerIdentifier( Server.PosterType.VodBackground, ApplicationArea.STB, ImageQualityServerEnum.Default ), "Poster-MovieBG-Adele" },
			{ new Server.PosterServerIdentifier( Server.PosterType.VodBackground, ApplicationArea.STB, ImageQualityServerEnum.High ), "Poster-MovieBG-HighQ" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Banner, ApplicationArea.STB, ImageQualityServerEnum.Default ), "Poster-Banner-Adele" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Banner, ApplicationArea.STB, ImageQualityServerEnum.High ), "Poster-Banner-HighQ" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Default, ApplicationArea.CPD, ImageQualityServerEnum.Default ), "Poster-Default-Adele_CPD" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Default, ApplicationArea.CPD, ImageQualityServerEnum.High ), "Poster-Default-HighQ_CPD" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Epg, ApplicationArea.CPD, ImageQualityServerEnum.Default ), "Poster-EPG-Adele_CPD" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Epg, ApplicationArea.CPD, ImageQualityServerEnum.High ), "Poster-EPG-HighQ_CPD" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Vod, ApplicationArea.CPD, ImageQualityServerEnum.Default ), "Poster-Movie-Adele_CPD" },
			{ new Server.PosterServerIdentifier( Server.PosterType.Vod, ApplicationArea.CPD, ImageQualityServerEnum.High ), "Poster-Movie-HighQ_CPD" },
			{ new Server.PosterServerIdentifier( Server.PosterType.VodBackground, ApplicationArea.CPD, ImageQualityServerEnum.Default ), "Poster-MovieBG-Adele_CPD" },
			{ new Server.PosterServerIdentifier( Server.PosterType.VodBackground, ApplicationArea.CPD, ImageQualityServerEnum.High ), "Poster-MovieBG-HighQ_CPD" } };

		#endregion
	}
}
