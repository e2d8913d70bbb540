// Stand-in for Mono.Android's java.lang types (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object
	{
		/// <summary>Bindings pass a Throwable where a java.lang.Object handle is wanted; the peer keeps the same handle.</summary>
		public static explicit operator Java.Lang.Object? (Java.Lang.Throwable? value) =>
			value == null ? null : new Java.Lang.Object (value.Handle, JniHandleOwnership.DoNotTransfer);
	}
}
