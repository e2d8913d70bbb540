/*
 * Wraps the Java class com/syrelor/velrevia/databinding/VelreviaViewMarkerFilterBinding so C# can
 * reach its five view fields and its root view. The static Inflate and Bind call the Java static
 * methods of that class and wrap the returned object in a managed peer. The field properties and
 * Root then act on that peer. Every field access and method call goes through the one static
 * _members table, which resolves members by name-and-signature strings. Getters hand the local
 * reference they receive to GetObject, while setters create their own local reference and delete
 * it afterwards.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace Com.Syrelor.Velrevia.Databinding;

/// <summary>
/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so the named Java
/// class must already exist in the app. The path must match it exactly or the peer lookup fails at
/// run time.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaViewMarkerFilterBinding", DoNotGenerateAcw=true)]
public sealed class VelreviaViewMarkerFilterBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	[global::Android.Runtime.Register ("closePicker")]
	public global::Android.Widget.ImageView ClosePicker {
		get {
			// GetObjectValue yields a fresh local reference, and TransferLocalRef lets GetObject
			// take it over and release it, so nothing is deleted here. The ! only silences the
			// nullable check: a null Java field still comes back as null.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("closePicker.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// ToLocalJniHandle makes a separate local reference, or zero for a null value, which
			// stores Java null. The finally deletes it whether or not SetValue throws, so repeated
			// assignments do not fill the JNI local reference table.
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				// The key is the field name, a dot, then its JNI type signature; both halves must
				// match the Java field or the lookup fails.
				_members.InstanceFields.SetValue ("closePicker.Landroid/widget/ImageView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("pickerPageIndicator")]
	public global::Com.Syrelor.Velrevia.UI.Widget.VelreViaCirclePageIndicator PickerPageIndicator {
		get {
			// The declared type is VelreViaCirclePageIndicator, so the Java field must hold that
			// class or a subclass for the peer lookup to succeed.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Widget.VelreViaCirclePageIndicator>(_members.InstanceFields.GetObjectValue ("pickerPageIndicator.Lcom/syrelor/velrevia/ui/widget/VelreViaCirclePageIndicator;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("pickerPageIndicator.Lcom/syrelor/velrevia/ui/widget/VelreViaCirclePageIndicator;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("pickerRecycler")]
	public global::AndroidX.RecyclerView.Widget.RecyclerView PickerRecycler {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView>(_members.InstanceFields.GetObjectValue ("pickerRecycler.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("pickerRecycler.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("pickerTitle")]
	public global::Android.Widget.TextView PickerTitle {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("pickerTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("pickerTitle.Landroid/widget/TextView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("submit")]
	public global::Android.Widget.TextView Submit {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("submit.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("submit.Landroid/widget/TextView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	/// <summary>
	/// One table per class, shared by every instance and by the static methods; it holds the field
	/// and method lookups keyed by the strings used throughout this class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaViewMarkerFilterBinding", typeof (VelreviaViewMarkerFilterBinding));

	/// <summary>
	/// Hides the base class_ref with this class's JNI class handle, taken from the same table.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public unsafe global::Android.Views.View Root {
		[global::Android.Runtime.Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			const string __id = "getRoot.()Landroid/view/View;";

			// Dispatches virtually on this object with no arguments (null), then GetObject takes
			// over the returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewMarkerFilterBinding;", "")]
	public unsafe static global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMarkerFilterBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewMarkerFilterBinding;";
		try {
			// Arguments go in signature order, inflater then parent; a null C# argument is passed
			// as IntPtr.Zero, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMarkerFilterBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the managed wrappers reachable until the Java call has returned, so the raw
			// handles copied into __args stay valid throughout.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}

	[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewMarkerFilterBinding;", "")]
	public unsafe static global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMarkerFilterBinding Bind (global::Android.Views.View rootView)
	{
		const string __id = "bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewMarkerFilterBinding;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMarkerFilterBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Same role as in Inflate: rootView must stay alive while Java uses its handle.
			global::System.GC.KeepAlive (rootView);
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Lets the base Java.Lang.Object route its own member access through this class's table.
		get { return _members; }
	}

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
	/// GetObject uses this constructor to wrap an existing Java reference, with transfer saying how
	/// that reference is owned. Because it is internal, outside code gets instances only through
	/// Inflate or Bind.
	/// </summary>
	internal VelreviaViewMarkerFilterBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
