// Stand-in for java.util.ArrayList's iteration (host): the items it keeps (Java.Util.vm.cs), in order, so what the
// app posts as a list can be read back.
using System.Collections;

namespace Java.Util
{
	public partial class ArrayList : IEnumerable
	{
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}
}
