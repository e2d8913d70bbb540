/*
 * Wraps through JNI the Java view-binding object for a list row that shows a cast icon and a
 * title. The two properties get and set Java instance fields, and Root invokes the Java getRoot
 * method. Bind and both Inflate overloads forward to Java static factories, then turn the returned
 * local reference into a managed wrapper. All of them resolve their targets through the single
 * static _members table, built from the Java class name.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using AndroidX.ViewBinding;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding", DoNotGenerateAcw=true)]
	public sealed partial class ListItemCastDeviceSelectionBinding : Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	/// <summary>
	/// Each read fetches the Java field anew and wraps it with TransferLocalRef, so the wrapper
	/// owns and later releases the local reference. The key pairs the field name with the
	/// android.widget.ImageView descriptor, and a mismatch with the Java field's type makes the
	/// lookup fail.
	/// </summary>
	[Register ("imageviewCastIcon")]
	public global::Android.Widget.ImageView ImageviewCastIcon {
		get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewCastIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			// The local handle made for the new value exists only for this call. The finally block
			// deletes it even if SetValue throws, so repeated assignments do not use up local
			// reference slots.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
_members.InstanceFields.SetValue ("imageviewCastIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Follows the same get and set scheme as ImageviewCastIcon, with a plain
	/// android.widget.TextView descriptor.
	/// </summary>
	[Register ("textviewTitle")]
	public global::Android.Widget.TextView TextviewTitle {
		get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Returns the Java class handle held by _members for internal callers. It is the same value
	/// that ThresholdClass returns.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base class at this type's member table, so inherited JNI calls resolve against
	/// this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ProtectedMembersMustBeVirtual", Justification = "Required to maintain API compatibility.")]
	public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the Java class used as the boundary for resolving calls on this wrapper.
	/// ThresholdType below gives the matching managed type from the same table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ProtectedMembersMustBeVirtual", Justification = "Required to maintain API compatibility.")]
	protected override unsafe global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ProtectedMembersMustBeVirtual", Justification = "Required to maintain API compatibility.")]
	protected override unsafe global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Builds a wrapper around a reference that already exists, and transfer decides who owns the
	/// handle afterwards. Passing the wrong ownership can leak the reference or free it twice.
	/// </summary>
	internal ListItemCastDeviceSelectionBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The static initializer is guaranteed to run before first use, even though it is declared
	/// after the members that read it. Renaming the Java class would break every lookup that goes
	/// through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding", typeof (ListItemCastDeviceSelectionBinding));
	/// <summary>
	/// The Java getter is declared to return a ConstraintLayout, which is exposed here as the
	/// general View type. The call goes through virtual dispatch on the Java object.
	/// </summary>
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemCastDeviceSelectionBinding Bind (global::Android.Views.View rootView)
	{
		try {
			// A stack buffer holds the single argument in JNI form. It stays valid only while this
			// method runs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rootView);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemCastDeviceSelectionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Holds rootView alive until the static Java call returns, so its handle stays valid
			// while Java is using it.
			GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// Passes no parent, so the Java factory receives only the inflater.
	/// </summary>
	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemCastDeviceSelectionBinding Inflate (global::Android.Views.LayoutInflater inflater)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inflater);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemCastDeviceSelectionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (inflater);
		}
	}

	/// <summary>
	/// The three entries in __args match the descriptor in order: inflater, then parent, then the
	/// boolean shown as Z.
	/// </summary>
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemCastDeviceSelectionBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (inflater);
			__args [1] = new JniArgumentValue (parent);
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemCastDeviceSelectionBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemCastDeviceSelectionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both reference arguments stay alive for the whole call. The boolean needs no guard
			// because it is passed by value.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

	}
}
