// Stand-in for java.util.ArrayList (host) as a Java list is read back on the Java side: it can be walked through,
// in order (as the UI's adapters walk the lists the app posts to them).
namespace Java.Util
{
	public partial class ArrayList : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator () => items.GetEnumerator ();
	}
}
