using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris {
	[global::Android.Runtime.Register ("com/airbnb/paris/R2", DoNotGenerateAcw=true)]
	public sealed partial class R2 : global::Java.Lang.Object {
	}
}
