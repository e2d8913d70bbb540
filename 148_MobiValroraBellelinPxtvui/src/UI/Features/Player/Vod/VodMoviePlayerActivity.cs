/*
 * Wraps a Java activity that subclasses `VodPlayerActivity` for movie playback. It overrides the
 * base's properties and `InitMetadataHelper` by forwarding each one, through the `_members` table,
 * to the Java member with the matching signature. Those calls dispatch virtually on the Java
 * object. The constructor creates a new Java instance unless a handle is already bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod;

/// <summary>
/// `DoNotGenerateAcw=true` tells the build to use the existing Java activity class rather than
/// generate one for this type.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerActivity", DoNotGenerateAcw=true)]
public sealed class VodMoviePlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity {

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
	/// Wraps an existing Java activity; the runtime uses this when Java hands back an instance.
	/// </summary>
	internal VodMoviePlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe VodMoviePlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java instance is already bound, so the activity is never created
		// twice.
		if (Handle != IntPtr.Zero)
			return;

		// `()V` selects the Java no-argument constructor.
		const string __id = "()V";
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerActivity", typeof (VodMoviePlayerActivity));

	/// <summary>
	/// The getter and setter call the Java accessors each time, so the value lives only on the Java
	/// object. The bool goes across by value, so the setter needs no KeepAlive.
	/// </summary>
	public override unsafe bool HasStartedWatching {
		[global::Android.Runtime.Register ("getHasStartedWatching", "()Z", "")]
		get {
			const string __id = "getHasStartedWatching.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setHasStartedWatching", "(Z)V", "")]
		set {
			const string __id = "setHasStartedWatching.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	public override global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
		[global::Android.Runtime.Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
		get {
			const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The enum value comes back as a wrapped Java object rather than a C# enum.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? RootView {
		[global::Android.Runtime.Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
		set {
			const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as `IntPtr.Zero`; the finally block keeps the wrapper alive
				// until the call completes.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	protected override unsafe global::Java.Lang.Class? ViewModelClass {
		[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
		get {
			const string __id = "getViewModelClass.()Ljava/lang/Class;";
			// Returns the Java `Class` object from `getViewModelClass`, with the wrapper taking
			// the local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Forwards to the Java `initMetadataHelper`; no arguments and no return value cross the
	/// boundary.
	/// </summary>
	[global::Android.Runtime.Register ("initMetadataHelper", "()V", "")]
	public override unsafe void InitMetadataHelper ()
	{
		const string __id = "initMetadataHelper.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

}
