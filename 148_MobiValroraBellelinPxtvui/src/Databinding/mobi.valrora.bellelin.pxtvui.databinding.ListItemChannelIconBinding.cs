/*
 * Wraps through JNI the Java view-binding object for a channel list item that holds an icon, a
 * number label and a selection bar view. The properties read and write Java instance fields, Root
 * calls getRoot, and the static Bind and Inflate forward to Java factories and wrap the object
 * they return. Unlike the other row bindings, Root is declared to return a plain View, and the
 * only Inflate overload takes an inflater and a parent without an attach flag. All lookups share
 * the static _members table keyed by the Java class name.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using AndroidX.ViewBinding;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemChannelIconBinding", DoNotGenerateAcw=true)]
	public sealed partial class ListItemChannelIconBinding : Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	[Register ("imageviewChannelIcon")]
	public global::Android.Widget.ImageView ImageviewChannelIcon {
		// The getter reads the Java field on each access and takes ownership of the returned local
		// reference through TransferLocalRef. The field name and descriptor in the key must match
		// the Java declaration.
		get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewChannelIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			// The temporary local reference for the assigned value is deleted in the finally block
			// whether or not the field write succeeds.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
_members.InstanceFields.SetValue ("imageviewChannelIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[Register ("textviewChannelNumber")]
	public global::Android.Widget.TextView TextviewChannelNumber {
		// Follows the same field access pattern as the icon, here for a TextView.
		get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewChannelNumber.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
_members.InstanceFields.SetValue ("textviewChannelNumber.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[Register ("viewSelectedBar")]
	public global::Android.Views.View ViewSelectedBar {
		// The descriptor is the base android.view.View type, so this field is wrapped as a generic
		// View rather than a widget subclass.
		get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("viewSelectedBar.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
_members.InstanceFields.SetValue ("viewSelectedBar.Landroid/view/View;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Gives the Java class handle held by _members to internal callers.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Directs the base class's JNI member lookups to this type's table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ProtectedMembersMustBeVirtual", Justification = "Required to maintain API compatibility.")]
	public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType both come from _members and tell the runtime which Java
	/// class and managed type this wrapper represents.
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
	/// Wraps an existing Java reference, and transfer decides whether the wrapper takes over,
	/// copies or borrows it.
	/// </summary>
	internal ListItemChannelIconBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The static initializer runs before first use despite being declared late. Its class name
	/// string is the key for every field and method lookup in the class.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemChannelIconBinding", typeof (ListItemChannelIconBinding));
	/// <summary>
	/// Here the Java getter's signature returns android.view.View, not ConstraintLayout, and the
	/// descriptor string must match exactly or the lookup fails.
	/// </summary>
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemChannelIconBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemChannelIconBinding Bind (global::Android.Views.View rootView)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rootView);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemChannelIconBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemChannelIconBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps rootView reachable until Java has finished with its handle.
			GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// The Java factory named here takes only an inflater and a parent, with no attach flag and no
	/// one-argument form. Its descriptor lists exactly those two parameters, in that order.
	/// </summary>
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemChannelIconBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemChannelIconBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (inflater);
			__args [1] = new JniArgumentValue (parent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemChannelIconBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemChannelIconBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both arguments stay alive until the Java call returns, so their handles remain valid
			// throughout.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

	}
}
