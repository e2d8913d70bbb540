/*
 * Wraps a Java view-binding class so managed code can reach its one LinearLayout field and its
 * root view through JNI. Instances come from the static Bind and Inflate methods, which call the
 * matching Java static methods and wrap the Java object they return; the internal constructor is
 * what the runtime uses to build that wrapper. Every member finds its Java field or method through
 * the shared static _members cache, keyed by a name-plus-signature string, so each string must
 * match the Java declaration exactly or the lookup fails at run time.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.ViewBinding;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding", DoNotGenerateAcw=true)]
public sealed class ComponentButtonInteractivePlayerBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	/// <summary>
	/// Shared per-class cache of JNI field and method IDs for the Java class named here; every
	/// property and method below looks its members up through it, so this class path must equal the
	/// Java class's registered name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding", typeof (ComponentButtonInteractivePlayerBinding));
	/// <summary>
	/// Raw JNI handle of the Java class; 'new' hides the base class_ref so code using this type
	/// gets this class's handle, not the one for Java.Lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime this class's member cache instead of the base one, so lookups made through
	/// the base type resolve against the right Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed type
	/// this wrapper stands for; both come from _members, so they stay in step with the registration
	/// above.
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
	/// Used by the runtime when wrapping an existing Java object; transfer says whether this
	/// wrapper takes over the handle, as with TransferLocalRef, or leaves it with the caller.
	/// </summary>
	internal ComponentButtonInteractivePlayerBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	/// <summary>
	/// Maps to the Java instance field of the same name; reads and writes go straight to that
	/// field, so nothing is cached on the managed side.
	/// </summary>
	[global::Android.Runtime.Register ("buttonRequestInteractivePlayer")]
	public global::Android.Widget.LinearLayout ButtonRequestInteractivePlayer {
		get {
			// GetObjectValue yields a new local reference, and TransferLocalRef hands it to
			// GetObject, which wraps it and becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue ("buttonRequestInteractivePlayer.Landroid/widget/LinearLayout;", this).Handle, JniHandleOwnership.TransferLocalRef );
		}
		set {
			// A local reference is made just for the write and deleted in finally, so it is
			// released even if SetValue throws; a null value becomes IntPtr.Zero and writes Java
			// null.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
			_members.InstanceFields.SetValue ("buttonRequestInteractivePlayer.Landroid/widget/LinearLayout;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The Java getter is declared to return LinearLayout, but the property is typed as View to
	/// match IViewBinding; callers who need the LinearLayout must cast.
	/// </summary>
	public unsafe global::Android.Views.View Root {
		[global::Android.Runtime.Register ("getRoot", "()Landroid/widget/LinearLayout;", "")]
		get {
			const string __id = "getRoot.()Landroid/widget/LinearLayout;";
			// Dispatched as a virtual call through the cached method ID; the null argument pointer
			// means getRoot takes no parameters.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentButtonInteractivePlayerBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerBinding? Bind (global::Android.Views.View? rootView)
	{
		try {
			// One stack slot for the single View parameter; a null rootView is sent as
			// IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding;", __args);
			// A null Java result comes back as null here, which is why the return type is
			// nullable.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed View reachable until the JNI call has returned, so its Java peer
			// cannot be collected while its handle is in use.
			GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// Overload that passes only the inflater; a null inflater reaches the Java method as null.
	/// </summary>
	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerBinding Inflate (global::Android.Views.LayoutInflater? inflater)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (inflater);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentButtonInteractivePlayerBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerBinding Inflate (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
	{
		try {
			// Three slots in signature order: inflater, parent, then the attachToParent boolean;
			// any other order would not match the (LayoutInflater, ViewGroup, Z) signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both reference arguments are kept alive until the call returns; attachToParent is a
			// plain value and needs no such guard.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}
}
