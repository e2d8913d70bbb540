// Stand-in for the Zenrotra player plugin Java library (com.zentemex.zenrotra.plugins; host Java library, no part binds these classes): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Plugins
{
	[Register ("com/zentemex/zenrotra/plugins/PluginGeneric", DoNotGenerateAcw = true)]
	public abstract partial class PluginGeneric : Java.Lang.Object
	{
		protected PluginGeneric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
