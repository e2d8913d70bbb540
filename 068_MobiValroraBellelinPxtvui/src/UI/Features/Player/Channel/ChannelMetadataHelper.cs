/*
 * Lets managed code create a Java helper object tied to the channel player screen and call into it
 * through JNI. Every member goes through the one static _members table, which is bound to the Java
 * class name. Arguments are packed into a stack-allocated JniArgumentValue array. The Java method
 * is then called by its signature string, and any returned handle is wrapped as a managed peer.
 * The public constructor must run first to create the Java instance, and the other members act on
 * that instance. The RecordButtonClick event puts .NET handlers on top of
 * SetRecordButtonClickListener, keeping one listener object weakly referenced between add and
 * remove.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel
{
	/// <summary>
	/// A concrete JNI class for the <c>mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelMetadataHelper</c> type.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelMetadataHelper", DoNotGenerateAcw=true)]
	public sealed class ChannelMetadataHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every instance call below looks up
		/// its Java method through this single table, so the name must match the Java class exactly
		/// or the lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelMetadataHelper", typeof (ChannelMetadataHelper));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table. It is internal so
		/// other wrappers in this assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table, so calls it makes on this peer
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the runtime which Java class and which
		/// managed type this wrapper stands for when it decides how to dispatch calls on an
		/// instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and only a managed wrapper is needed. transfer
		/// says whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal ChannelMetadataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/constructor[@name='ChannelMetadataHelper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.constraintlayout.widget.ConstraintLayout']]"
		[Register (".ctor", "(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
		public unsafe ChannelMetadataHelper (global::Android.Content.Context? context, global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? rootView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer. Creating
			// another one would leave two Java objects behind one wrapper, so the constructor
			// returns instead.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, one for each Java constructor parameter, filled in the order the
				// signature lists them: Context first, ConstraintLayout second.
				var __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. A non-null one
				// is cast to Java.Lang.Object only so its handle can be read.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// First half of creation: allocates the Java object for this wrapper's runtime
				// type and returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", ((object) this).GetType (), __args);
				// Attaches the new Java object before its constructor runs. The wrapper then owns
				// the reference, and the peer is registered by the time FinishCreateInstance calls
				// into Java.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of creation: runs the Java constructor with the same two arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call is done. Without this,
				// the collector could finalize them and release handles that Java is still
				// reading.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context? Context {
			// Maps this getter to the Java getContext method so the runtime can match the two.
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Non-virtual call: runs this Java class's own getContext with no override lookup,
				// which fits a sealed class. Passing null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and takes ownership of it. A zero handle
				// gives null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='getFullScreenViews' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Android.Views.View>? FullScreenViews {
			[Register ("getFullScreenViews", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFullScreenViews.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// JavaList<View>.FromJniHandle wraps the returned java.util.List as an IList<View>
				// and takes over the local reference. A zero handle gives null.
				return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='getRootView' and count(parameter)=0]"
		public unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? RootView {
			[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// Reads the layout held on the Java side. This wrapper keeps no field of its own
				// for the rootView passed to the constructor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='hideThumbnail' and count(parameter)=0]"
		[Register ("hideThumbnail", "()V", "")]
		public unsafe void HideThumbnail ()
		{
			const string __id = "hideThumbnail.()V";
			// The Java method takes no arguments, so null is passed instead of an argument array
			// and nothing needs to be kept alive.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.Channel']]"
		[Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)V", "")]
		public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel? metadataObject)
		{
			const string __id = "setMeta.(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)V";
			// try/finally keeps the argument wrapper alive until the call ends, even if the Java
			// call throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Channel is already a Java-backed type, so its handle is read without a cast. A
				// null channel reaches Java as null.
				__args [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : metadataObject.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (metadataObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='setRecordButtonClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.RecordingButtonClickListener']]"
		[Register ("setRecordButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V", "")]
		public unsafe void SetRecordButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener? clickListener)
		{
			const string __id = "setRecordButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The cast requires the listener to derive from Java.Lang.Object. An
				// implementation of the interface that does not will throw InvalidCastException
				// here, before any Java call is made.
				__args [0] = new JniArgumentValue ((clickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickListener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (clickListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='setRecordButtonLoadingState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRecordButtonLoadingState", "(Z)V", "")]
		public unsafe void SetRecordButtonLoadingState (bool isLoading)
		{
			// A bool is a plain JNI value with no reference to release or keep alive, so this
			// method needs no try/finally.
			const string __id = "setRecordButtonLoadingState.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			// Sent as a JNI boolean to match the (Z)V signature.
			__args [0] = new JniArgumentValue (isLoading);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='setThumbnailImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setThumbnailImage", "(Ljava/lang/String;)V", "")]
		public unsafe void SetThumbnailImage (string imgUrl)
		{
			// Creates a Java string from imgUrl as a local reference. No managed wrapper owns it,
			// so it is freed explicitly below.
			var native_imgUrl = global::Android.Runtime.JNIEnv.NewString (imgUrl);
			const string __id = "setThumbnailImage.(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imgUrl);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference whether the call succeeded or threw, so repeated
				// calls do not pile up local references on this thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imgUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='showDecoderOnlyWarning' and count(parameter)=0]"
		[Register ("showDecoderOnlyWarning", "()V", "")]
		public unsafe void ShowDecoderOnlyWarning ()
		{
			const string __id = "showDecoderOnlyWarning.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='showInteractivePlayerAvailable' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function0']]"
		[Register ("showInteractivePlayerAvailable", "(Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe void ShowInteractivePlayerAvailable (global::Kotlin.Jvm.Functions.IFunction0? onOpenInteractivePlayer)
		{
			const string __id = "showInteractivePlayerAvailable.(Lkotlin/jvm/functions/Function0;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The callback must be a Java.Lang.Object that implements Kotlin's Function0,
				// because the cast is how its Java handle is read. Null is sent to Java as null.
				__args [0] = new JniArgumentValue ((onOpenInteractivePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onOpenInteractivePlayer).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (onOpenInteractivePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='showNotPlayableOverlay' and count(parameter)=0]"
		[Register ("showNotPlayableOverlay", "()V", "")]
		public unsafe void ShowNotPlayableOverlay ()
		{
			const string __id = "showNotPlayableOverlay.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='showSubscriptionWarning' and count(parameter)=0]"
		[Register ("showSubscriptionWarning", "()V", "")]
		public unsafe void ShowSubscriptionWarning ()
		{
			const string __id = "showSubscriptionWarning.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelMetadataHelper']/method[@name='showThumbnail' and count(parameter)=0]"
		[Register ("showThumbnail", "()V", "")]
		public unsafe void ShowThumbnail ()
		{
			const string __id = "showThumbnail.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Weak reference to the single listener object that collects RecordButtonClick handlers.
		/// While that listener is alive it is reused, so adding several handlers registers only one
		/// listener with Java.
		/// </summary>
		WeakReference? weak_implementor_SetRecordButtonClickListener;
		public event global::System.EventHandler RecordButtonClick {
			add {
				// Adding a handler works in two steps. If the weak reference holds no live
				// listener, one is made by __CreateIRecordingButtonClickListenerImplementor and
				// passed to SetRecordButtonClickListener. The handler is then added to that
				// listener's Handler delegate. For example, a second add finds the same listener
				// and only grows its delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor>(
						ref weak_implementor_SetRecordButtonClickListener,
						__CreateIRecordingButtonClickListenerImplementor,
						SetRecordButtonClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing a handler takes it off the listener's Handler delegate. Once __IsEmpty
				// reports that no handlers are left, SetRecordButtonClickListener(null) detaches
				// the listener from the Java object.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor>(
						ref weak_implementor_SetRecordButtonClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor.__IsEmpty,
						__v => SetRecordButtonClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that the add path calls when no live listener exists. It gives the new listener
		/// a reference to this wrapper.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor __CreateIRecordingButtonClickListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor (this);
		}
	}
}
