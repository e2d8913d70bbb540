/*
 * Groups four optional reference properties (app, movie, program and PVR) on one object, and any
 * of them left unset stays null. The internal constants give each property's field name.
 */
namespace Bellelin.BTA.Model
{
    public class G_RecoTitle
	{
		public T_App_ref   AppRef   { get; set; }
		public T_Movie_ref MovieRef { get; set; }

		public T_Program_ref ProgramRef { get; set; }
		public T_PVR_ref     PVRRef     { get; set; }

		internal const string PropertyAppRef     = "AppRef";
		internal const string PropertyMovieRef   = "MovieRef";

		internal const string PropertyProgramRef = "ProgramRef";
		internal const string PropertyPVRRef     = "PVRRef";

		public G_RecoTitle()
		{ }
	}
}
