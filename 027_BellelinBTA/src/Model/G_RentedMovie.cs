/*
 * Holds a rented movie's reference and the name of its root category, with data-member names taken
 * from the two constants.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class G_RentedMovie
		{
			public const string PropertyMovieRef = "MovieRef";
			public const string PropertyRootCategory = "RootCategory";
			[DataMember(Name=PropertyMovieRef)]
			public T_Movie_ref MovieRef { get; set; }
		
			[DataMember(Name=PropertyRootCategory)]
			public String RootCategory { get; set; }
		
		}
		
}
