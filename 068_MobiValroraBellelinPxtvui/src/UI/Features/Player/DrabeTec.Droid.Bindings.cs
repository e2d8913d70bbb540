/*
 * Exposes three Java player classes to C# as wrapper objects. The first is a listener that
 * publishes stream state and video position as LiveData and reports seek completion, the second is
 * a statistics listener that receives a plugin, and the third is a phone full-screen helper built
 * from a Context and two layout resource ids. Each managed method forwards to the Java method of
 * the same name through its class's shared JniPeerMembers table. Each static n_ method is the
 * reverse route: the Register attribute names a Get...Handler that lazily builds and caches a
 * delegate, which finds the managed peer for Java's this and calls the virtual method, so C#
 * overrides are reached from Java. Constructors create the Java object first, since every later
 * call uses its Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {


	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexPlayerListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NexPlayerListener", DoNotGenerateAcw=true)]
	public partial class NexPlayerListener : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method; each stays null until its
		/// Get...Handler is first asked for it, then is reused for the life of the process.
		/// </summary>
		static Delegate cb_postStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_;
		static Delegate cb_prepareForNewVideo;
		static Delegate cb_setSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_;
		static Delegate cb_streamState;
		static Delegate cb_videoPosition;
		/// <summary>
		/// Weak link to the single listener installed through SetSeekCompletedListener for the
		/// SeekCompleted event, so all C# handlers share one Java listener; this field alone does
		/// not keep it alive.
		/// </summary>
		WeakReference weak_implementor_SetSeekCompletedListener;

		/// <summary>
		/// JNI handle of the bound Java class, read from _members; the new modifier hides the
		/// inherited class_ref so code in this type resolves to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table the Invoke and CreateInstance calls below use to find Java members by their
		/// name-plus-signature ids.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds; the invoke helpers compare an object's type against them to choose virtual or
		/// non-virtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected NexPlayerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type; every method and constructor call in
		/// this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/NexPlayerListener", typeof (NexPlayerListener));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexPlayerListener']/constructor[@name='NexPlayerListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NexPlayerListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a peer is already attached, as when Java itself constructs a
			// managed subclass, so allocating a second Java object here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, of the Java class registered for GetType() when this is a
			// subclass, without running its constructor yet.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference so the handle stays valid after the JNI
			// frame ends; this must come before FinishCreateInstance, which works on this object's
			// handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the allocated object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute of PostStreamState; the runtime asks for it when wiring
		/// a managed subclass's native methods, and the delegate is built once and reused.
		/// </summary>
		static Delegate GetPostStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_Handler ()
		{
			if (cb_postStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ == null)
				cb_postStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_);
			return cb_postStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_;
		}

		/// <summary>
		/// Called when Java invokes postStreamState on an object whose managed type may override
		/// it.
		/// </summary>
		static void n_PostStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			// DoNotTransfer because both handles are local references owned by the calling JNI
			// frame, so the wrappers must not release them.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState state = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (native_state, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override runs; if Java passed null, GetObject yields
			// null here.
			__this.PostStreamState (state);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexPlayerListener']/method[@name='postStreamState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.StreamState']]"
		[Register ("postStreamState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;)V", "GetPostStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_Handler")]
		public virtual unsafe void PostStreamState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState state)
		{
			// The id joins the Java method name and its JNI signature, and is the key for looking
			// up the method.
			const string __id = "postStreamState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;)V";
			try {
				// Argument buffer lives on the stack only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// When this object is a managed subclass the Java method is called non-virtually
				// on this class, so an override that calls base runs the Java body instead of
				// re-entering itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy, cached delegate scheme as the other handlers, here for prepareForNewVideo.
		/// </summary>
		static Delegate GetPrepareForNewVideoHandler ()
		{
			if (cb_prepareForNewVideo == null)
				cb_prepareForNewVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareForNewVideo);
			return cb_prepareForNewVideo;
		}

		/// <summary>
		/// Java-to-managed route for prepareForNewVideo; takes no arguments beyond the environment
		/// and this.
		/// </summary>
		static void n_PrepareForNewVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareForNewVideo ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexPlayerListener']/method[@name='prepareForNewVideo' and count(parameter)=0]"
		[Register ("prepareForNewVideo", "()V", "GetPrepareForNewVideoHandler")]
		public virtual unsafe void PrepareForNewVideo ()
		{
			const string __id = "prepareForNewVideo.()V";
			try {
				// No arguments, so null stands in for the argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setSeekCompletedListener, built on first request and cached in its static
		/// field.
		/// </summary>
		static Delegate GetSetSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_Handler ()
		{
			if (cb_setSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_ == null)
				cb_setSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_);
			return cb_setSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_;
		}

		/// <summary>
		/// Java-to-managed route for setSeekCompletedListener; the listener arrives as an interface
		/// wrapper around the Java object.
		/// </summary>
		static void n_SetSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekCompletedListener)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again, since the listener handle belongs to the calling JNI frame.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener seekCompletedListener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener> (native_seekCompletedListener, JniHandleOwnership.DoNotTransfer);
			__this.SetSeekCompletedListener (seekCompletedListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexPlayerListener']/method[@name='setSeekCompletedListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.SeekCompletedListener']]"
		[Register ("setSeekCompletedListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/SeekCompletedListener;)V", "GetSetSeekCompletedListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_SeekCompletedListener_Handler")]
		public virtual unsafe void SetSeekCompletedListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener seekCompletedListener)
		{
			// Id pairs the method name with a signature taking one SeekCompletedListener.
			const string __id = "setSeekCompletedListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/SeekCompletedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast means the listener must derive from Java.Lang.Object to be passed by
				// its Java handle; null goes to Java as null, which the event's remove path relies
				// on.
				__args [0] = new JniArgumentValue (seekCompletedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) seekCompletedListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Uses a Func rather than an Action because Java expects a reference back from
		/// streamState.
		/// </summary>
		static Delegate GetStreamStateHandler ()
		{
			if (cb_streamState == null)
				cb_streamState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StreamState);
			return cb_streamState;
		}

		/// <summary>
		/// Java-to-managed route for streamState; returns a JNI handle instead of a managed object.
		/// </summary>
		static IntPtr n_StreamState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference for Java, which the JNI frame
			// frees; a null result becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.StreamState ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexPlayerListener']/method[@name='streamState' and count(parameter)=0]"
		[Register ("streamState", "()Landroid/arch/lifecycle/LiveData;", "GetStreamStateHandler")]
		public virtual unsafe global::Android.Arch.Lifecycle.LiveData StreamState ()
		{
			const string __id = "streamState.()Landroid/arch/lifecycle/LiveData;";
			try {
				// Java returns a local reference; TransferLocalRef lets the wrapper take it over
				// so it is not leaked. The result is raw LiveData because the JNI signature
				// carries no element type.
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for videoPosition, returning a reference like the streamState one.
		/// </summary>
		static Delegate GetVideoPositionHandler ()
		{
			if (cb_videoPosition == null)
				cb_videoPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoPosition);
			return cb_videoPosition;
		}

		static IntPtr n_VideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as streamState: the managed LiveData goes back to Java as a fresh
			// local handle, or IntPtr.Zero for null.
			return JNIEnv.ToLocalJniHandle (__this.VideoPosition ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexPlayerListener']/method[@name='videoPosition' and count(parameter)=0]"
		[Register ("videoPosition", "()Landroid/arch/lifecycle/LiveData;", "GetVideoPositionHandler")]
		public virtual unsafe global::Android.Arch.Lifecycle.LiveData VideoPosition ()
		{
			const string __id = "videoPosition.()Landroid/arch/lifecycle/LiveData;";
			try {
				// Same ownership handling as StreamState; each call asks Java again and caches
				// nothing on the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Turns the single Java seek listener into a C# event that any number of handlers can
		/// join.
		/// </summary>
		public event global::System.EventHandler SeekCompleted {
			add {
				// If the weak reference still holds a live implementor it is reused; otherwise one
				// is made by __CreateISeekCompletedListenerImplementor and installed through
				// SetSeekCompletedListener, then the handler is added to it. Adding the same
				// handler twice adds it twice, as with any multicast delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListenerImplementor> (
						ref weak_implementor_SetSeekCompletedListener,
						__CreateISeekCompletedListenerImplementor,
						SetSeekCompletedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler; once __IsEmpty reports none left, the Java listener is set
				// to null so Java stops calling back, and a later add installs a fresh
				// implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListenerImplementor> (
						ref weak_implementor_SetSeekCompletedListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListenerImplementor.__IsEmpty,
						__v => SetSeekCompletedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; gives each new implementor this object.
		/// </summary>
		private global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListenerImplementor __CreateISeekCompletedListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListenerImplementor (this);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexStatisticsListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NexStatisticsListener", DoNotGenerateAcw=true)]
	public partial class NexStatisticsListener : global::Java.Lang.Object {


		/// <summary>
		/// Binds NexStatisticsListener's Java class; it uses the same wrapping scheme as
		/// NexPlayerListener but has only a constructor and one setter.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/NexStatisticsListener", typeof (NexStatisticsListener));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it.
		/// </summary>
		protected NexStatisticsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for setZenrotraPlugin, null until its handler is first
		/// requested.
		/// </summary>
		static Delegate cb_setZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexStatisticsListener']/constructor[@name='NexStatisticsListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NexStatisticsListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a peer is already attached, as in the NexPlayerListener
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, take ownership of the handle, then run the Java constructor, in that
			// order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named by the Register attribute on SetZenrotraPlugin; builds the delegate once and
		/// caches it.
		/// </summary>
		static Delegate GetSetZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_Handler ()
		{
			if (cb_setZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_ == null)
				cb_setZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_);
			return cb_setZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_;
		}

		/// <summary>
		/// Java-to-managed route for setZenrotraPlugin, so a C# override can receive the plugin.
		/// </summary>
		static void n_SetZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plugin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexStatisticsListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NexStatisticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The plugin handle belongs to the calling JNI frame, hence DoNotTransfer; a Java null
			// becomes a null plugin.
			global::Com.Zentemex.Zenrotra.Plugins.Nexstreaming.PluginNexStreaming plugin = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Plugins.Nexstreaming.PluginNexStreaming> (native_plugin, JniHandleOwnership.DoNotTransfer);
			__this.SetZenrotraPlugin (plugin);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='NexStatisticsListener']/method[@name='setZenrotraPlugin' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.plugins.nexstreaming.PluginNexStreaming']]"
		[Register ("setZenrotraPlugin", "(Lcom/zentemex/zenrotra/plugins/nexstreaming/PluginNexStreaming;)V", "GetSetZenrotraPlugin_Lcom_zentemex_zenrotra_plugins_nexstreaming_PluginNexStreaming_Handler")]
		public virtual unsafe void SetZenrotraPlugin (global::Com.Zentemex.Zenrotra.Plugins.Nexstreaming.PluginNexStreaming plugin)
		{
			// Id pairs the method name with a signature taking one PluginNexStreaming.
			const string __id = "setZenrotraPlugin.(Lcom/zentemex/zenrotra/plugins/nexstreaming/PluginNexStreaming;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null plugin is sent to Java as null; otherwise its Java handle is passed.
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PhoneFullScreenHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PhoneFullScreenHelper", DoNotGenerateAcw=true)]
	public partial class PhoneFullScreenHelper : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper {
		/// <summary>
		/// Cached callback delegates for the four overridable members of this helper, which also
		/// implements IPlayerFullScreenHelper; each stays null until first requested.
		/// </summary>
		static Delegate cb_isFullScreen;
		static Delegate cb_enterFullScreen;
		static Delegate cb_enterSmallScreen;
		static Delegate cb_updateFullScreenControlsVisibility_Z;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it.
		/// </summary>
		protected PhoneFullScreenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the PhoneFullScreenHelper Java class to this managed type for all calls below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PhoneFullScreenHelper", typeof (PhoneFullScreenHelper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PhoneFullScreenHelper']/constructor[@name='PhoneFullScreenHelper' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;II)V", "")]
		public unsafe PhoneFullScreenHelper (global::Android.Content.Context context, int fullScreenLayoutRes, int controlsHiddenLayoutRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java has already attached a peer.
			if (Handle != IntPtr.Zero)
				return;

			// Three arguments matching the (Context, int, int) signature; the two ints are sent to
			// Java unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (fullScreenLayoutRes);
			__args [2] = new JniArgumentValue (controlsHiddenLayoutRes);
			// The signature string picks the three-argument Java constructor, and the same
			// arguments go to FinishCreateInstance.
			var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;II)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;II)V", this, __args);
		}

		/// <summary>
		/// Handler for the isFullScreen getter, returning a bool to Java.
		/// </summary>
		static Delegate GetIsFullScreenHandler ()
		{
			if (cb_isFullScreen == null)
				cb_isFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullScreen);
			return cb_isFullScreen;
		}

		/// <summary>
		/// Reading the property dispatches virtually, so an override of IsFullScreen supplies the
		/// value Java receives.
		/// </summary>
		static bool n_IsFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFullScreen;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PhoneFullScreenHelper']/method[@name='isFullScreen' and count(parameter)=0]"
		public virtual unsafe bool IsFullScreen {
			// The Register attribute sits on the getter because Java's isFullScreen maps to this
			// read-only property's accessor.
			[Register ("isFullScreen", "()Z", "GetIsFullScreenHandler")]
			get {
				const string __id = "isFullScreen.()Z";
				try {
					// Asks Java on every read; no value is kept on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for enterFullScreen, built once and cached.
		/// </summary>
		static Delegate GetEnterFullScreenHandler ()
		{
			if (cb_enterFullScreen == null)
				cb_enterFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterFullScreen);
			return cb_enterFullScreen;
		}

		/// <summary>
		/// Java-to-managed route for enterFullScreen.
		/// </summary>
		static void n_EnterFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnterFullScreen ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PhoneFullScreenHelper']/method[@name='enterFullScreen' and count(parameter)=0]"
		[Register ("enterFullScreen", "()V", "GetEnterFullScreenHandler")]
		public virtual unsafe void EnterFullScreen ()
		{
			// No arguments, so null is passed instead of an argument buffer.
			const string __id = "enterFullScreen.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler for enterSmallScreen, built once and cached.
		/// </summary>
		static Delegate GetEnterSmallScreenHandler ()
		{
			if (cb_enterSmallScreen == null)
				cb_enterSmallScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterSmallScreen);
			return cb_enterSmallScreen;
		}

		/// <summary>
		/// Java-to-managed route for enterSmallScreen.
		/// </summary>
		static void n_EnterSmallScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnterSmallScreen ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PhoneFullScreenHelper']/method[@name='enterSmallScreen' and count(parameter)=0]"
		[Register ("enterSmallScreen", "()V", "GetEnterSmallScreenHandler")]
		public virtual unsafe void EnterSmallScreen ()
		{
			const string __id = "enterSmallScreen.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler for updateFullScreenControlsVisibility; the delegate takes the bool as a third
		/// argument.
		/// </summary>
		static Delegate GetUpdateFullScreenControlsVisibility_ZHandler ()
		{
			if (cb_updateFullScreenControlsVisibility_Z == null)
				cb_updateFullScreenControlsVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateFullScreenControlsVisibility_Z);
			return cb_updateFullScreenControlsVisibility_Z;
		}

		/// <summary>
		/// Receives the flag from Java and forwards it to the virtual method unchanged.
		/// </summary>
		static void n_UpdateFullScreenControlsVisibility_Z (IntPtr jnienv, IntPtr native__this, bool newVisibility)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PhoneFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFullScreenControlsVisibility (newVisibility);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PhoneFullScreenHelper']/method[@name='updateFullScreenControlsVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateFullScreenControlsVisibility", "(Z)V", "GetUpdateFullScreenControlsVisibility_ZHandler")]
		public virtual unsafe void UpdateFullScreenControlsVisibility (bool newVisibility)
		{
			// Id pairs the method name with the (Z)V signature, one boolean and no return value.
			const string __id = "updateFullScreenControlsVisibility.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is marshalled straight into the JNI argument slot.
				__args [0] = new JniArgumentValue (newVisibility);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
