/*
 * Binds a Java live-TV fragment to managed code in both directions. On outgoing calls, each
 * property and method marshals its arguments, calls the Java method through the shared
 * JniPeerMembers and wraps any returned reference. On incoming calls, each overridable member is
 * registered with a Get...Handler that lazily builds and caches a delegate to a static n_
 * callback. That callback finds the managed peer for the Java this pointer, converts the arguments
 * without taking ownership and calls the virtual member, so a managed subclass override runs when
 * Java calls in. A static factory builds the fragment from a start channel id, and the interface
 * method adapts untyped channel clicks to the typed one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment", DoNotGenerateAcw=true)]
	public class LiveTVFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Android.Widget.RadioGroup.IOnCheckedChangeListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener
	{
		/// <summary>
		/// Caches the Java class and method IDs for LiveTVFragment; every instance and static call
		/// in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment", typeof (LiveTVFragment));

		/// <summary>
		/// Each field holds the delegate passed to JNI as the native implementation of one Java
		/// method. Keeping it in a static field stops the garbage collector from reclaiming a
		/// delegate that native code still calls.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
		static Delegate cb_hasTrackingEnabled;
		static Delegate cb_getViewModelClass;
		static Delegate cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		static Delegate cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		static Delegate cb_onCheckedChanged_Landroid_widget_RadioGroup_I;
		static Delegate cb_scrollToStartChannel;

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
		/// Used by the runtime to wrap an existing Java LiveTVFragment; it is protected so managed
		/// subclasses can chain to it.
		/// </summary>
		protected LiveTVFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public LiveTVFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists, for example when Java built the
			// object and the runtime is activating this managed peer. Creating another Java object
			// would detach the wrapper from the one Java already holds.
			if (Handle != global::System.IntPtr.Zero)
				return;


			// GetType() lets a managed subclass get a Java instance of its own registered class.
			// The handle is attached before the ()V constructor runs, so the constructor call has
			// this peer as its target.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("createFragmentForStartChannelId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment;", "")]
		public static unsafe LiveTVFragment CreateFragmentForStartChannelId (string startChannelId)
		{
			// NewString makes a Java string local reference from the id, or a null reference for a
			// null id. The finally block frees it whether or not the call throws.
			global::System.IntPtr native_startChannelId = global::Android.Runtime.JNIEnv.NewString (startChannelId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_startChannelId);
				// Static Java call; TransferLocalRef hands the returned fragment's local reference
				// to the wrapper.
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("createFragmentForStartChannelId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment;", __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_startChannelId);
			}
		}

		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// Built on first request and reused afterwards, so every registration gets the same
			// delegate instance.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAnalyticsTrackState));
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the calling JNI frame.
			// The lookup returns the existing managed peer, so a subclass override of
			// AnalyticsTrackState is what runs.
			var __this = global::Java.Lang.Object.GetObject<LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference, which JNI hands back to the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		public override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState
		{
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				
				// InvokeVirtualObjectMethod calls virtually only when the runtime type is
				// LiveTVFragment itself. For a managed subclass it calls the Java implementation
				// non-virtually, because a virtual call would land back in
				// n_GetAnalyticsTrackState and recurse into the override.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasTrackingEnabled));
			return cb_hasTrackingEnabled;
		}

		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive result needs no reference handling.
			return __this.HasTrackingEnabled;
		}

		protected override bool HasTrackingEnabled
		{
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				
				// Follows the same dispatch rule as AnalyticsTrackState: a virtual call for
				// LiveTVFragment itself, and a non-virtual call to the Java implementation for
				// managed subclasses.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewModelClass));
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}

		protected override global::Java.Lang.Class ViewModelClass
		{
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler ()
		{
			if (cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ == null)
				cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_));
			return cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		}

		static void n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_channel)
		{
			var __this = global::Java.Lang.Object.GetObject<LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns null for a zero handle, so a null channel from Java arrives as
			// null in OnChannelClicked. DoNotTransfer leaves the caller's reference alone.
			var channel = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel> (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelClicked (position, channel);
		}

		[Register ("onChannelClicked", "(ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V", "GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler")]
		public virtual unsafe void OnChannelClicked (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel channel)
		{
			const string __id = "onChannelClicked.(ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				// A null channel is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the channel wrapper reachable until the JNI call returns, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive (channel);
			}
		}

		static Delegate GetOnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler ()
		{
			if (cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ == null)
				cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_OnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_));
			return cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		}

		static void n_OnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int position, IntPtr native_channel)
		{
			var __this = global::Java.Lang.Object.GetObject<LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Context and channel are both borrowed references; position passes through as a plain
			// int.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var channel = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel> (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelSelected (context, position, channel);
		}

		[Register ("onChannelSelected", "(Landroid/content/Context;ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V", "GetOnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler")]
		public virtual unsafe void OnChannelSelected (global::Android.Content.Context context, int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel channel)
		{
			const string __id = "onChannelSelected.(Landroid/content/Context;ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay alive until the JNI call completes, for the same reason as in
				// OnChannelClicked.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (channel);
			}
		}

		static Delegate GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler ()
		{
			if (cb_onCheckedChanged_Landroid_widget_RadioGroup_I == null)
				cb_onCheckedChanged_Landroid_widget_RadioGroup_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_OnCheckedChanged_Landroid_widget_RadioGroup_I));
			return cb_onCheckedChanged_Landroid_widget_RadioGroup_I;
		}

		static void n_OnCheckedChanged_Landroid_widget_RadioGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_radioGroup, int checkedId)
		{
			var __this = global::Java.Lang.Object.GetObject<LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The radio group reference is borrowed from the caller, and checkedId is passed on
			// unchanged.
			var radioGroup = global::Java.Lang.Object.GetObject<global::Android.Widget.RadioGroup> (native_radioGroup, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckedChanged (radioGroup, checkedId);
		}

		[Register ("onCheckedChanged", "(Landroid/widget/RadioGroup;I)V", "GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler")]
		public virtual unsafe void OnCheckedChanged (global::Android.Widget.RadioGroup radioGroup, int checkedId)
		{
			const string __id = "onCheckedChanged.(Landroid/widget/RadioGroup;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((radioGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) radioGroup).Handle);
				__args [1] = new JniArgumentValue (checkedId);
				// The subclass dispatch rule applies here too, so an override of OnCheckedChanged
				// that calls base reaches the Java implementation instead of itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (radioGroup);
			}
		}

		static Delegate GetScrollToStartChannelHandler ()
		{
			if (cb_scrollToStartChannel == null)
				cb_scrollToStartChannel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ScrollToStartChannel));
			return cb_scrollToStartChannel;
		}

		static void n_ScrollToStartChannel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// There are no arguments to convert, so only the peer lookup is needed before the
			// virtual call.
			__this.ScrollToStartChannel ();
		}

		[Register ("scrollToStartChannel", "()V", "GetScrollToStartChannelHandler")]
		protected virtual unsafe void ScrollToStartChannel ()
		{
			const string __id = "scrollToStartChannel.()V";
			// Passes null as the argument list because the Java method takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener.OnChannelClicked (int p0,  Java.Lang.Object p1)
		{
			// The listener interface supplies the channel as a plain Java.Lang.Object. JavaCast
			// gives it the AllChannelsChannel type, and the call then goes through the virtual
			// OnChannelClicked, so subclass overrides also see clicks arriving this way.
			OnChannelClicked (p0, Java.Interop.JavaObjectExtensions.JavaCast<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel> (p1));
		}
		/// <summary>
		/// Register ties this constant to the Java field EXTRA_START_CHANNEL_ID, whose value it
		/// mirrors as a compile-time literal.
		/// </summary>
		[Register ("EXTRA_START_CHANNEL_ID")]
		public const string ExtraStartChannelId = "live_tv_start_channel_id";
		/// <summary>
		/// Mirrors the Java field TAG_LIVE_TV in the same way.
		/// </summary>
		[Register ("TAG_LIVE_TV")]
		public const string TagLiveTv = "tag_live_tv";
	}
}
