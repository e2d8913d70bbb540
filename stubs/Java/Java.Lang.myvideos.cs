// Stand-in for java.lang.Object (host), for My videos: a Java object the app makes from a class of the Kotlin UI library
// that no binding part binds (its stand-in stands beside the bindings, e.g. the Channel model) is a Java object with its
// own handle, so a binding that hands it to Java by its Handle (a setter's value, Airing.setChannel) hands the object.
namespace Java.Lang
{
	public partial class Object
	{
		protected void KeepJavaHandle () => KeepOwnHandle ();
	}
}
