/*
 * Exposes a Java channel-metadata helper to managed code by forwarding each property and method
 * over JNI. Each member packs its arguments into JNI argument values and calls the Java method
 * named by a "name.signature" key through the shared `_members` table. Returned Java references
 * are wrapped as managed peers. The two events adapt managed handlers into Java listener objects:
 * the first handler added creates a listener implementor and registers it through the matching
 * setter, and removing the last handler passes null to that setter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelMetadataHelper", DoNotGenerateAcw=true)]
	public sealed class ChannelMetadataHelper : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and its method IDs, looked up by "name.signature" keys. A key that
		/// does not match the Java method's name and JNI signature exactly fails only when that
		/// member is called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers (
			"mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelMetadataHelper",
			typeof (ChannelMetadataHelper)
		);

		/// <summary>
		/// Handle of the Java class reference; it is the same value that ThresholdClass returns.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime's base class the shared member table, so inherited Java.Lang.Object
		/// calls resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this peer stands for when it checks calls against the
		/// declaring type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. For example, TransferLocalRef
		/// makes this peer adopt the local reference, while DoNotTransfer leaves the caller's
		/// reference untouched.
		/// </summary>
		internal ChannelMetadataHelper (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java helper from a context and a root layout; a null for either argument
		/// is passed to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
		public unsafe ChannelMetadataHelper (global::Android.Content.Context? context, global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? rootView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, the constructor returns here so
			// the Java object is never created twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument order must match the signature: Context first, then
				// ConstraintLayout.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// Allocates the Java object, attaches its handle to this peer, and only then runs
				// the Java constructor, which is given this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", this, __args);
			} finally {
				// Keeps the managed arguments reachable until the JNI call ends, because until
				// then only their raw handles are in use.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (rootView);
			}
		}

		/// <summary>
		/// Each read calls the Java getter again and wraps the returned local reference; nothing is
		/// cached on the managed side.
		/// </summary>
		public unsafe global::Android.Content.Context? Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (
					"getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a JavaList wrapper over the Java list, so changes made through it act on the
		/// Java list itself. Each read fetches the list again.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Android.Views.View> FullScreenViews {
			[global::Android.Runtime.Register ("getFullScreenViews", "()Ljava/util/List;", "")]
			get {
				return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (
					"getFullScreenViews.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Context: a fresh Java call on every read.
		/// </summary>
		public unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? RootView {
			[global::Android.Runtime.Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (
					"getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Context, typed as an ImageView.
		/// </summary>
		public unsafe global::Android.Widget.ImageView? ThumbnailView {
			[global::Android.Runtime.Register ("getThumbnailView", "()Landroid/widget/ImageView;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (
					"getThumbnailView.()Landroid/widget/ImageView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Methods without parameters pass a null argument pointer.
		/// </summary>
		[global::Android.Runtime.Register ("hidePlayerOverlayWarnings", "()V", "")]
		public unsafe void HidePlayerOverlayWarnings ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("hidePlayerOverlayWarnings.()V", this, null);
		}

		/// <summary>
		/// Forwards to the Java hideThumbnail method, the counterpart of ShowThumbnail.
		/// </summary>
		[global::Android.Runtime.Register ("hideThumbnail", "()V", "")]
		public unsafe void HideThumbnail ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("hideThumbnail.()V", this, null);
		}

		/// <summary>
		/// The listener is cast to Java.Lang.Object to reach its handle, so implementations must be
		/// Java-backed objects. A null is forwarded as a null reference, which the event's remove
		/// path relies on.
		/// </summary>
		[global::Android.Runtime.Register ("setInteractivePlayerButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener;)V", "")]
		public unsafe void SetInteractivePlayerButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener? clickListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickListener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setInteractivePlayerButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (clickListener);
			}
		}

		/// <summary>
		/// Channel is already a Java.Lang.Object, so its Handle is read directly without a cast.
		/// </summary>
		[global::Android.Runtime.Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)V", "")]
		public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel? metadataObject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : metadataObject.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMeta.(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (metadataObject);
			}
		}

		[global::Android.Runtime.Register ("setRecordButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V", "")]
		public unsafe void SetRecordButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener? clickListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickListener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRecordButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (clickListener);
			}
		}

		/// <summary>
		/// The bool is marshalled as a JNI boolean to match the "Z" in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("setRecordButtonLoadingState", "(Z)V", "")]
		public unsafe void SetRecordButtonLoadingState (bool isLoading)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLoading);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRecordButtonLoadingState.(Z)V", this, __args);
		}

		[global::Android.Runtime.Register ("setThumbnailImage", "(Ljava/lang/String;)V", "")]
		public unsafe void SetThumbnailImage (string? imgUrl)
		{
			// The managed string is copied into a new Java string local reference, which this
			// method owns.
			var native_imgUrl = global::Android.Runtime.JNIEnv.NewString (imgUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imgUrl);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setThumbnailImage.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local reference is deleted in finally because no managed peer owns it, even
				// if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imgUrl);
			}
		}

		/// <summary>
		/// Forwards to the Java showDecoderOnlyWarning method and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("showDecoderOnlyWarning", "()V", "")]
		public unsafe void ShowDecoderOnlyWarning ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showDecoderOnlyWarning.()V", this, null);
		}

		/// <summary>
		/// Takes a Kotlin Function0 callback; like the listeners, it must be a Java-backed object
		/// to have a handle.
		/// </summary>
		[global::Android.Runtime.Register ("showInteractivePlayerAvailable", "(Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe void ShowInteractivePlayerAvailable (global::Kotlin.Jvm.Functions.IFunction0? onOpenInteractivePlayer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onOpenInteractivePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onOpenInteractivePlayer).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showInteractivePlayerAvailable.(Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (onOpenInteractivePlayer);
			}
		}

		/// <summary>
		/// Forwards to the Java showNotPlayableOverlay method with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("showNotPlayableOverlay", "()V", "")]
		public unsafe void ShowNotPlayableOverlay ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showNotPlayableOverlay.()V", this, null);
		}

		/// <summary>
		/// Forwards to the Java showSubscriptionWarning method with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("showSubscriptionWarning", "()V", "")]
		public unsafe void ShowSubscriptionWarning ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showSubscriptionWarning.()V", this, null);
		}

		/// <summary>
		/// Forwards to the Java showThumbnail method, the counterpart of HideThumbnail.
		/// </summary>
		[global::Android.Runtime.Register ("showThumbnail", "()V", "")]
		public unsafe void ShowThumbnail ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showThumbnail.()V", this, null);
		}

		/// <summary>
		/// Weak reference to the listener implementor shared by every InteractivePlayerButtonClick
		/// handler; the reference itself does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetInteractivePlayerButtonClickListener;

		public event global::System.EventHandler<InteractivePlayerButtonClickEventArgs>? InteractivePlayerButtonClick {
			// If the stored implementor is gone, a new one is created and passed to
			// SetInteractivePlayerButtonClickListener, then the handler is added to it. Later
			// handlers join the same implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener,
				IInteractivePlayerButtonClickListenerImplementor>(
						ref weak_implementor_SetInteractivePlayerButtonClickListener,
						__CreateIInteractivePlayerButtonClickListenerImplementor,
						SetInteractivePlayerButtonClickListener,
						__h => __h.Handler += value);
			}

			// Removes the handler. When __IsEmpty reports no handlers left, the Java listener is
			// cleared by passing null to the setter.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener,
				IInteractivePlayerButtonClickListenerImplementor>(
						ref weak_implementor_SetInteractivePlayerButtonClickListener,
						IInteractivePlayerButtonClickListenerImplementor.__IsEmpty,
						v => SetInteractivePlayerButtonClickListener (global::System.Runtime.CompilerServices.Unsafe.As<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener> (null!)),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when a new implementor is needed; the implementor
		/// receives this helper as its sender.
		/// </summary>
		IInteractivePlayerButtonClickListenerImplementor __CreateIInteractivePlayerButtonClickListenerImplementor ()
		{
			return new IInteractivePlayerButtonClickListenerImplementor (this);
		}

		/// <summary>
		/// Plays the same role as the interactive-button field, for RecordButtonClick.
		/// </summary>
		WeakReference? weak_implementor_SetRecordButtonClickListener;

		/// <summary>
		/// Same add and remove scheme as InteractivePlayerButtonClick, using a plain EventHandler
		/// with no extra arguments.
		/// </summary>
		public event global::System.EventHandler RecordButtonClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener,
				IRecordingButtonClickListenerImplementor>(
						ref weak_implementor_SetRecordButtonClickListener,
						__CreateIRecordingButtonClickListenerImplementor,
						SetRecordButtonClickListener,
						__h => __h.Handler += value);
			}

			// Once the last handler is removed, SetRecordButtonClickListener receives null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener,
				IRecordingButtonClickListenerImplementor>(
						ref weak_implementor_SetRecordButtonClickListener,
						IRecordingButtonClickListenerImplementor.__IsEmpty,
						v => SetRecordButtonClickListener (global::System.Runtime.CompilerServices.Unsafe.As<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener> (null!)),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the recording-button implementor for this helper on the first subscription.
		/// </summary>
		IRecordingButtonClickListenerImplementor __CreateIRecordingButtonClickListenerImplementor ()
		{
			return new IRecordingButtonClickListenerImplementor (this);
		}
	}
}
