// Stand-in for Xamarin's IFuture.GetAsync extension (host, Java.Util.Concurrent): no Java VM runs here, so the
// future yields null.
using System.Threading.Tasks;

namespace Java.Util.Concurrent
{
	public static partial class FutureExtensions
	{
		public static Task<Java.Lang.Object?> GetAsync (this IFuture future) => Task.FromResult<Java.Lang.Object?> (null);
	}
}
