/*
 * Wraps the Java view-binding object for the fullscreen variant of the player-with-controls
 * layout. It has the same view properties, Root, Bind and Inflate as the non-fullscreen binding,
 * but every lookup targets the fullscreen Java class. Field properties read and write Java
 * instance fields through _members using "fieldName.typeDescriptor" keys. Root calls getRoot, and
 * the static Bind and Inflate call the Java static methods and wrap what they return.
 */
using Android.Runtime;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.ViewBinding;
using Com.Solralor.Android.Player;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// DoNotGenerateAcw=true stops the Android build from creating a Java wrapper for this type, so the
/// registered name must match the existing fullscreen Java class.
/// </summary>
[Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsFullscreenBinding", DoNotGenerateAcw=true)]
public sealed class ComponentPlayerWithControlsFullscreenBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	/// <summary>
	/// A per-type cache of the JNI class and member IDs. Because it is keyed to the fullscreen
	/// class name, a key that exists only on the other binding class will not resolve here.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsFullscreenBinding", typeof (ComponentPlayerWithControlsFullscreenBinding));
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			// TransferLocalRef gives the returned wrapper ownership of the local reference
			// produced by the getRoot call.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	[Register ("metaThumbnail")]
	public global::Android.Widget.ImageView MetaThumbnail {
		get {
			// Reads the Java field named by the key and wraps its value. A field name or
			// descriptor that differs from the Java class makes the lookup fail at run time.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("metaThumbnail.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Creates a local JNI reference to the value that this setter must release after the
			// field write.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("metaThumbnail.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				// The release runs even when SetValue throws. The Java field keeps its own
				// reference, so dropping the local one does not clear the field, and without it
				// local references would pile up on each assignment.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	/// <summary>
	/// The four barrier properties repeat the MetaThumbnail pattern with the ConstraintLayout
	/// Barrier descriptor.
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
	/// Uses the player library's PlayerView descriptor for the field type.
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
	/// The field holds a nested binding, wrapped as ComponentOverlayNotPlayableLargeBinding so its
	/// views can be reached through it.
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
	/// Returns the JNI class handle cached in _members, the same value as ThresholdClass.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	/// <summary>
	/// Lets the base class route its JNI calls through this type's table instead of one for
	/// Java.Lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	/// <summary>
	/// Supplies the fullscreen Java class handle to the base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	/// <summary>
	/// Supplies the managed peer type recorded in _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	/// <summary>
	/// Called when an existing Java object is wrapped, as GetObject does in Bind and Inflate. The
	/// transfer value decides whether this wrapper owns the handle.
	/// </summary>
	internal ComponentPlayerWithControlsFullscreenBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsFullscreenBinding;", "")]
	public static unsafe ComponentPlayerWithControlsFullscreenBinding Bind (global::Android.Views.View rootView)
	{
		// The signature returns the fullscreen binding class, so it differs from the
		// non-fullscreen Bind key.
		const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsFullscreenBinding;";
		
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rootView becomes a zero handle, so the Java bind method receives null.
			// Otherwise the view's existing handle is passed directly.
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned local reference, and the wrapper takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWithControlsFullscreenBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps rootView reachable until after the Java call, so its handle stays valid for
			// the whole call.
			GC.KeepAlive (rootView);
		}
	}

	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsFullscreenBinding;", "")]
	public static unsafe ComponentPlayerWithControlsFullscreenBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		// The key matches the Java inflate method that takes a LayoutInflater and a ViewGroup.
		const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWithControlsFullscreenBinding;";
		
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The new binding object comes back as a local reference, which the wrapper takes
			// over.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWithControlsFullscreenBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both managed wrappers are kept alive past the JNI call, so neither handle can be
			// freed while Java is still using it.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

}
