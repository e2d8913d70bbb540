/*
 * Wraps a second Java view-binding class with the same layout as
 * ComponentButtonInteractivePlayerBinding: one LinearLayout field, a root getter, Bind, and two
 * Inflate overloads, all reached through JNI. Bind and Inflate call the Java static methods and
 * wrap the object they return, while the internal constructor lets the runtime wrap a Java object
 * it already holds. Every lookup goes through the static _members cache, keyed by strings that
 * pair a Java name with its JNI signature, so a renamed or retyped Java member breaks only at run
 * time.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.ViewBinding;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding", DoNotGenerateAcw=true)]
public sealed class ComponentButtonInteractivePlayerStraightBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	/// <summary>
	/// Per-class JNI member cache; the class path here decides which Java class every field and
	/// method lookup below searches.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding", typeof (ComponentButtonInteractivePlayerStraightBinding));
	/// <summary>
	/// JNI class handle for this type, hiding the base class_ref so callers get this class rather
	/// than Java.Lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Overridden so that member lookups made through the base class use this class's cache.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Class handle and managed type the binding runtime compares against when deciding how to
	/// treat calls on this wrapper; both are read from _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Runtime entry point for wrapping an existing Java reference; transfer states who owns and
	/// must release that handle afterward.
	/// </summary>
	internal ComponentButtonInteractivePlayerStraightBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	/// <summary>
	/// Property backed directly by the Java field of this name; each get makes a JNI field read, so
	/// hold on to the result instead of reading it in a loop.
	/// </summary>
	[global::Android.Runtime.Register ("buttonRequestInteractivePlayer")]
	public global::Android.Widget.LinearLayout ButtonRequestInteractivePlayer {
		get {
			// The field read returns a local reference that TransferLocalRef passes to GetObject,
			// which wraps it and takes charge of releasing it.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue ("buttonRequestInteractivePlayer.Landroid/widget/LinearLayout;", this).Handle, JniHandleOwnership.TransferLocalRef );
		}
		set {
			// The local reference made for the write is always deleted in finally, whether or not
			// SetValue succeeds; passing null stores Java null.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
			_members.InstanceFields.SetValue ("buttonRequestInteractivePlayer.Landroid/widget/LinearLayout;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Root is typed as View for IViewBinding even though the Java getter returns LinearLayout.
	/// </summary>
	public unsafe global::Android.Views.View Root {
		[global::Android.Runtime.Register ("getRoot", "()Landroid/widget/LinearLayout;", "")]
		get {
			const string __id = "getRoot.()Landroid/widget/LinearLayout;";
			// Virtual JNI call with no arguments, resolved through the cached getRoot method ID.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentButtonInteractivePlayerStraightBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding? Bind (global::Android.Views.View? rootView)
	{
		try {
			// Single stack-allocated argument; a null rootView is passed as IntPtr.Zero and so
			// reaches Java as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", __args);
			// GetObject returns null for a null Java result, so callers must check the nullable
			// return.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Holds the managed View alive through the JNI call so its handle stays valid until
			// the call returns.
			GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// One-argument overload; the Java method is handed only the inflater and chooses the rest
	/// itself.
	/// </summary>
	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding Inflate (global::Android.Views.LayoutInflater? inflater)
	{
		try {
			// Stack slot for the inflater handle, with IntPtr.Zero standing in for a null
			// inflater.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (inflater);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentButtonInteractivePlayerStraightBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding Inflate (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
	{
		try {
			// Arguments are laid out in the exact order of the (LayoutInflater, ViewGroup, Z)
			// signature; attachToParent is passed as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps inflater and parent reachable until the JNI call returns; without this their
			// handles could be released while in use.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}
}
