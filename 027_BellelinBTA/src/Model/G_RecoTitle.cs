namespace Bellelin.BTA.Model
{
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// The references to the title he likes
		/// </summary>
		public class G_RecoTitle
		{
			/// <summary>
			/// Each member refers to a different source. Usually only one of them is expected to be
			/// set.
			/// </summary>
			public const string PropertyAppRef = "AppRef";
			public const string PropertyMovieRef = "MovieRef";
			public const string PropertyProgramRef = "ProgramRef";
			/// <summary>
			/// The wire name is "PVRRef", in full capitals, matching the property.
			/// </summary>
			public const string PropertyPVRRef = "PVRRef";
			/// <summary>
			/// The reference to the title he likes ( EPG App )
			/// </summary>
			[DataMember(Name=PropertyAppRef)]
			public T_App_ref AppRef { get; set; }
		
			/// <summary>
			/// The reference to the title he likes ( VOD- VOD without MediaGeneratedID )
			/// </summary>
			[DataMember(Name=PropertyMovieRef)]
			public T_Movie_ref MovieRef { get; set; }
		
			/// <summary>
			/// The reference to the title he likes ( EPG )
			/// </summary>
			[DataMember(Name=PropertyProgramRef)]
			public T_Program_ref ProgramRef { get; set; }
		
			/// <summary>
			/// The reference to the title he likes ( PVR )
			/// </summary>
			[DataMember(Name=PropertyPVRRef)]
			public T_PVR_ref PVRRef { get; set; }
		
		}
		
}
