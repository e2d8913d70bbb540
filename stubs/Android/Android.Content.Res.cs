// Stand-in for Android's Android.Content.Res API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
	public partial class Configuration : global::Java.Lang.Object
	{
		protected Configuration (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for Resources.getString (host), as 146's download notifications read their texts: no resources are
// loaded here, so it returns null.
namespace Android.Content.Res
{
	public partial class Resources
	{
		public virtual string? GetString (int id) => default;
	}
}
