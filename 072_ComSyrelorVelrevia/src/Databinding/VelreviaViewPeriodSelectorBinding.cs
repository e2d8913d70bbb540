/*
 * Gives C# access to the Java class
 * com/syrelor/velrevia/databinding/VelreviaViewPeriodSelectorBinding: its closePicker,
 * pickerPageIndicator, pickerRecycler and pickerTitle fields, its getRoot method, and its static
 * inflate and bind factories. The field keys match those of VelreviaViewMarkerFilterBinding minus
 * submit. Every lookup runs through this class's own _members table, so the keys resolve against
 * this Java class. Inflate or Bind must come first to obtain an instance. The properties and Root
 * then read, write or call on that Java object, with getters handing the returned local reference
 * to GetObject and setters deleting their own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace Com.Syrelor.Velrevia.Databinding;

/// <summary>
/// DoNotGenerateAcw=true: no Java wrapper is produced for this type, so the Java class given here
/// must exist under this exact path.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaViewPeriodSelectorBinding", DoNotGenerateAcw=true)]
public sealed class VelreviaViewPeriodSelectorBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	[global::Android.Runtime.Register ("closePicker")]
	public global::Android.Widget.ImageView ClosePicker {
		get {
			// GetObject takes over the local reference from GetObjectValue; a null field yields
			// null despite the ! operator.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("closePicker.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// The local reference is created only for the store and released in finally, so a
			// throwing SetValue does not leak it.
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("closePicker.Landroid/widget/ImageView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("pickerPageIndicator")]
	public global::Com.Syrelor.Velrevia.UI.Widget.VelreViaCirclePageIndicator PickerPageIndicator {
		get {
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
			// The signature uses the androidx package path, so the Java field must be typed
			// androidx.recyclerview.widget.RecyclerView for the lookup to match.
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

	/// <summary>
	/// The class path here is the same one given in the Register attribute; lookups for every
	/// member below start from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaViewPeriodSelectorBinding", typeof (VelreviaViewPeriodSelectorBinding));

	/// <summary>
	/// Hides the inherited class_ref and reports the JNI class handle held by the table.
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

			// Virtual call with no arguments; the result is a local reference that GetObject then
			// owns.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewPeriodSelectorBinding;", "")]
	public unsafe static global::Com.Syrelor.Velrevia.Databinding.VelreviaViewPeriodSelectorBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewPeriodSelectorBinding;";
		try {
			// Arguments are packed in the order of the signature; each null C# value is passed as
			// IntPtr.Zero, a Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewPeriodSelectorBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps both wrappers alive until Java returns, so collection cannot invalidate the
			// handles in __args mid-call.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}

	[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewPeriodSelectorBinding;", "")]
	public unsafe static global::Com.Syrelor.Velrevia.Databinding.VelreviaViewPeriodSelectorBinding Bind (global::Android.Views.View rootView)
	{
		const string __id = "bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewPeriodSelectorBinding;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The single argument is rootView, or IntPtr.Zero when it is null.
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewPeriodSelectorBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// rootView stays reachable until the Java bind call has finished.
			global::System.GC.KeepAlive (rootView);
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Exposes this class's table to the base Java.Lang.Object for its own JNI calls.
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
	/// Internal wrapping constructor for GetObject; outside code obtains instances through Inflate
	/// or Bind.
	/// </summary>
	internal VelreviaViewPeriodSelectorBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
