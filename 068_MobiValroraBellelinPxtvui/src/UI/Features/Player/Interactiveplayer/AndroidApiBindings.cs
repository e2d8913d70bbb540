using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAnalyticsListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAnalyticsListener", DoNotGenerateAcw=true)]
	public sealed class InteractiveAnalyticsListener : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener {
		/// <summary>
		/// All JNI lookups for this type go through these shared peer members, keyed by the Java
		/// class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAnalyticsListener", typeof (InteractiveAnalyticsListener));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal InteractiveAnalyticsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InteractiveAnalyticsListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when the runtime
			// builds this peer for a Java-created instance, so a second Java instance must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create its own Java type instead of this
			// class. SetHandle runs before FinishCreateInstance so the peer is registered before
			// the Java constructor body runs, and any callback during construction finds this
			// object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAnalyticsListener']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.analytics.VelreViaEvent']]"
		[global::Android.Runtime.Register ("onEvent", "(Lcom/fenviren/velrevia/analytics/VelreViaEvent;)V", "")]
		public unsafe void OnEvent (global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent? e)
		{
			// The id is "name.signature" and must match the Java declaration exactly, or method
			// lookup fails at run time.
			const string __id = "onEvent.(Lcom/fenviren/velrevia/analytics/VelreViaEvent;)V";
			try {
				// The arguments live on the stack. Their count must equal the parameters in the
				// JNI signature.
				var __args = stackalloc JniArgumentValue [1];
				// A null listener argument reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// This is a virtual dispatch, so the Java object's own override of onEvent is the
				// one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle crosses into Java, so the managed peer is kept reachable
				// until the call returns. Otherwise the collector could release its reference
				// mid-call.
				GC.KeepAlive (e);
			}
		}

	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity", DoNotGenerateAcw=true)]
	public sealed class InteractiveChannelPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {

		/// <java-name>
		/// ACTIVITY_REQUESTCODE
		/// </java-name>
		[global::Android.Runtime.Register ("ACTIVITY_REQUESTCODE")]
		public const int ActivityRequestcode = (int) 2340;

		/// <summary>
		/// This wraps an existing Java activity. Nothing is generated on the Java side, so the
		/// class path must name a class present in the app.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity", typeof (InteractiveChannelPlayerActivity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and managed type, against
		/// which the base object resolves its calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java instance that already exists. It creates no Java
		/// object and takes ownership according to transfer.
		/// </summary>
		internal InteractiveChannelPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InteractiveChannelPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// The Java getter is reached by virtual dispatch, so whatever the Java activity
			// returns becomes the track state.
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference. A null result from
				// Java gives a null TrackState.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Class from Java yields null here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/method[@name='setupBasePlayerInterface' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer.InteractivePlayerNexPlayerWrapperImpl']]"
		[global::Android.Runtime.Register ("setupBasePlayerInterface", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl;)V", "")]
		public unsafe void SetupBasePlayerInterface (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractivePlayerNexPlayerWrapperImpl? wrapper)
		{
			const string __id = "setupBasePlayerInterface.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
				// This is a nonvirtual call, so the Java implementation declared on this class
				// runs even if a Java subclass overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (wrapper);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity.Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// This only lets the runtime wrap instances of the nested Java class. No members are
			/// exposed.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity.WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// This only lets the runtime wrap instances of the nested Java class. No members are
			/// exposed.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity$WhenMappings", typeof (WhenMappings));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class InteractiveChannelPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getChannelLiveData' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData ChannelLiveData {
			// The connector name ties a Java-side override of this getter to the managed handler
			// that calls the C# override.
			[global::Android.Runtime.Register ("getChannelLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetChannelLiveDataHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getLivePositionLiveData' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData LivePositionLiveData {
			[global::Android.Runtime.Register ("getLivePositionLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetLivePositionLiveDataHandler")]
			get;
		}

		/// <summary>
		/// These peer members belong to the abstract type. Constructing a managed subclass still
		/// creates a Java instance through them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", typeof (InteractiveChannelPlayerViewModel));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// This protected wrapping constructor lets subclasses and the invoker wrap existing Java
		/// instances without creating new ones.
		/// </summary>
		protected InteractiveChannelPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InteractiveChannelPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getChannelLiveData;
#pragma warning disable 0169
		static Delegate GetGetChannelLiveDataHandler ()
		{
			// The delegate is created on first request and kept in a static field, so it stays
			// alive while Java holds the function pointer registered from it.
			if (cb_getChannelLiveData == null)
				cb_getChannelLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelLiveData);
			return cb_getChannelLiveData;
		}

		static IntPtr n_GetChannelLiveData (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the Java caller, so DoNotTransfer leaves its ownership
			// there. The `!` only silences the nullable warning and checks nothing.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractiveChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This returns a new local reference that the Java caller owns. A null property value
			// becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.ChannelLiveData);
		}
#pragma warning restore 0169

		static Delegate? cb_getLivePositionLiveData;
#pragma warning disable 0169
		static Delegate GetGetLivePositionLiveDataHandler ()
		{
			if (cb_getLivePositionLiveData == null)
				cb_getLivePositionLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLivePositionLiveData);
			return cb_getLivePositionLiveData;
		}

		static IntPtr n_GetLivePositionLiveData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractiveChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LivePositionLiveData);
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", DoNotGenerateAcw=true)]
	internal class InteractiveChannelPlayerViewModelInvoker : InteractiveChannelPlayerViewModel {

		public InteractiveChannelPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The Java class name matches the abstract type's, but the peer members are keyed to this
		/// wrapper type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", typeof (InteractiveChannelPlayerViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ChannelLiveData {
			[global::Android.Runtime.Register ("getChannelLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetChannelLiveDataHandler")]
			get {
				const string __id = "getChannelLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which frees
				// it. A zero handle yields null despite the `!`.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LivePositionLiveData {
			[global::Android.Runtime.Register ("getLivePositionLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetLivePositionLiveDataHandler")]
			get {
				const string __id = "getLivePositionLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			[global::Android.Runtime.Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerOverlayErrorEvent {
			[global::Android.Runtime.Register ("getPlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerOverlayErrorEventHandler")]
			get {
				const string __id = "getPlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			[global::Android.Runtime.Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			[global::Android.Runtime.Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			[global::Android.Runtime.Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			[global::Android.Runtime.Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			const string __id = "checkParentalControlActive.()V";
			// This takes no arguments, so nothing needs to be kept alive or freed after the call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null player reaches Java as a null reference. The caller's object is kept
				// alive until the call completes.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (basePlayer);
			}
		}

		[global::Android.Runtime.Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string? contentId)
		{
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// A managed string is copied into a new Java string. Java holds no reference to the
			// managed string itself.
			IntPtr native_contentId = JNIEnv.NewString (contentId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local reference made for the string is freed on every path, including when
				// the Java call throws. Without this, repeated calls fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		[global::Android.Runtime.Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			const string __id = "onCastPlayerClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The same handling as in ConfigurePlayer applies here: the handle is passed, null
				// becomes a Java null, and the peer is kept alive across the call.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (basePlayer);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The same rule as in LoadContent applies to the pin string: its local reference lives
			// only for this call and is deleted in the finally block.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
