/*
 * Wraps a Java view-binding object so managed code can reach the views of one player-with-controls
 * layout. The static Bind and Inflate call the Java static methods of the same names over JNI and
 * wrap the returned Java object in this class. Each view property reads or writes a Java instance
 * field through the shared _members lookup table, keyed by "fieldName.typeDescriptor". Root is the
 * one property fetched by a method call, getRoot, instead of a field read.
 */
using Android.Runtime;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.ViewBinding;
using Com.Solralor.Android.Player;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// The registered JNI name must match the Java class exactly, or lookups through _members fail.
/// DoNotGenerateAcw=true stops the Android build from creating a Java wrapper class for this type,
/// so it binds to the existing Java class.
/// </summary>
[Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsBinding", DoNotGenerateAcw=true)]
public sealed class ComponentPlayerWithControlsBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	/// <summary>
	/// One table per type, shared by every instance. It caches the JNI class plus the field and
	/// method IDs that the string keys in the members below resolve to.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsBinding", typeof (ComponentPlayerWithControlsBinding));
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			// No arguments are passed, so null is given for the argument list. TransferLocalRef
			// makes the returned wrapper take over the local reference from the call, so this
			// getter does not release it.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	[Register ("metaThumbnail")]
	public global::Android.Widget.ImageView MetaThumbnail {
		get {
			// The key is the Java field name followed by its JNI type descriptor. If either part
			// differs from the Java class, the field lookup fails at run time.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("metaThumbnail.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The value is turned into a new local JNI reference, which this setter owns and must
			// release itself.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("metaThumbnail.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				// Deleting in finally releases the local reference even if SetValue throws. Once
				// set, the Java field holds its own reference, so this handle is no longer needed.
				// Without the delete, each assignment would leave a local reference behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	/// <summary>
	/// The four barrier properties use the same get/set pattern as MetaThumbnail. Only the field
	/// name and the Barrier descriptor differ.
	/// </summary>
	[Register ("playbackControlsBarrierBottom")]
	public global::AndroidX.ConstraintLayout.Widget.Barrier PlaybackControlsBarrierBottom {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("playbackControlsBarrierBottom.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("playbackControlsBarrierBottom.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	[Register ("playbackControlsBarrierEnd")]
	public global::AndroidX.ConstraintLayout.Widget.Barrier PlaybackControlsBarrierEnd {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("playbackControlsBarrierEnd.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("playbackControlsBarrierEnd.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	[Register ("playbackControlsBarrierStart")]
	public global::AndroidX.ConstraintLayout.Widget.Barrier PlaybackControlsBarrierStart {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("playbackControlsBarrierStart.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("playbackControlsBarrierStart.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	[Register ("playbackControlsBarrierTop")]
	public global::AndroidX.ConstraintLayout.Widget.Barrier PlaybackControlsBarrierTop {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("playbackControlsBarrierTop.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("playbackControlsBarrierTop.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	/// <summary>
	/// PlayerView follows the same field pattern, using the player library's JNI descriptor for the
	/// field type.
	/// </summary>
	[Register ("playerView")]
	public global::Com.Solralor.Android.Player.PlayerView PlayerView {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerView> (_members.InstanceFields.GetObjectValue ("playerView.Lcom/solralor/android/player/PlayerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("playerView.Lcom/solralor/android/player/PlayerView;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	/// <summary>
	/// This field holds another binding object rather than a view. The getter wraps it as
	/// ComponentOverlayNotPlayableLargeBinding, so its own views are reached through that type.
	/// </summary>
	[Register ("viewOverlayNotPlayable")]
	public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableLargeBinding ViewOverlayNotPlayable {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableLargeBinding> (_members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	/// <summary>
	/// Gives the raw JNI class handle held in _members. It is the same handle that ThresholdClass
	/// returns.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	/// <summary>
	/// Hands the base Java.Lang.Object this type's lookup table, so inherited JNI calls resolve
	/// against this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	/// <summary>
	/// Reports this type's Java class handle from _members to the base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	/// <summary>
	/// Reports the managed peer type stored in _members, which is this class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	/// <summary>
	/// Used when an existing Java reference is wrapped, as GetObject does in Bind and Inflate. The
	/// transfer value says whether the wrapper takes ownership of the handle.
	/// </summary>
	internal ComponentPlayerWithControlsBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsBinding;", "")]
	public static unsafe ComponentPlayerWithControlsBinding Bind (global::Android.Views.View rootView)
	{
		// The key is the method name plus its JNI signature: one View argument returning this
		// binding class.
		const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsBinding;";
		
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rootView is sent as a zero handle, which Java receives as null. A non-null
			// view is passed as its existing handle, without a new reference.
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWithControlsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed rootView wrapper alive until the Java call has returned. Without
			// it the wrapper could be collected and its handle freed while Java is still using it.
			GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// Inflate follows the same steps as Bind with two arguments. Each of inflater and parent is
	/// sent as a zero handle when null.
	/// </summary>
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsBinding;", "")]
	public static unsafe ComponentPlayerWithControlsBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsBinding;";
		
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			// The result is a local reference that the wrapper created on the next line takes
			// over.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWithControlsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both arguments are kept alive past the JNI call for the same reason as in Bind.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

}
