// Stand-in for the Java library Com.Fenviren.Velrevia.UI.Filter.Entity (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Filter.Entity
{
	public abstract partial class SectionItem : global::Java.Lang.Object
	{
		protected SectionItem (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class ChallengerSectionItem : global::Com.Fenviren.Velrevia.UI.Filter.Entity.SectionItem
	{
		internal ChallengerSectionItem (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class MarkerTypeSelectionItem : global::Java.Lang.Object
	{
		internal MarkerTypeSelectionItem (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
