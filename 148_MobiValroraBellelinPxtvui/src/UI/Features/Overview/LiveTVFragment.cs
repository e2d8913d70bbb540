/*
 * Wraps the Java class mobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment, which
 * also acts as a RadioGroup checked-change listener and as a channel adapter click listener. Its
 * overridable members come in two parts. The managed virtual member calls the Java implementation
 * through _members. A static n_ callback, with a delegate cached on first use, lets Java reach a
 * managed override. When Java calls an overridden method, the n_ callback finds the managed peer
 * for the Java this and forwards to the virtual member. CreateFragmentForStartChannelId is a
 * static factory that takes a channel id string and returns a wrapped fragment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment", DoNotGenerateAcw=true)]
	public class LiveTVFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Android.Widget.RadioGroup.IOnCheckedChangeListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']/field[@name='EXTRA_START_CHANNEL_ID']"
		[Register ("EXTRA_START_CHANNEL_ID")]
		public const string ExtraStartChannelId = (string) "live_tv_start_channel_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']/field[@name='TAG_LIVE_TV']"
		[Register ("TAG_LIVE_TV")]
		public const string TagLiveTv = (string) "tag_live_tv";

		/// <summary>
		/// Member table for this Java class, shared by all the calls below. The class name must
		/// match the Java class exactly, or method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment", typeof (LiveTVFragment));

		/// <summary>
		/// Raw handle of the Java class; the new modifier hides the base fragment's member of the
		/// same name.
		/// </summary>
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

		/// <summary>
		/// Tells the runtime which Java class and managed type this wrapper is bound to, so calls
		/// on managed subclasses can be told apart from calls on LiveTVFragment itself.
		/// </summary>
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
		/// Protected rather than internal, so managed subclasses can also be built around an
		/// existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected LiveTVFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LiveTVFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists, for example one created
			// from the Java side for a managed subclass, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;
			
			// Allocates the Java object for GetType(), which may be a managed subclass. The
			// wrapper takes over the local reference, and then the no-argument Java constructor
			// runs.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			
		}

		/// <summary>
		/// Cached connector delegate. The Register attribute below names
		/// GetGetAnalyticsTrackStateHandler, which the runtime calls when it registers native
		/// methods for a managed subclass that overrides this property.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards, so each
		/// connector is wrapped once per process.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState is null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed LiveTVFragment for native__this without
		/// taking over that reference, reads the property (which may be overridden), and returns a
		/// new local reference to the result for Java to own.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnalyticsTrackState);
		}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
			try {
				// For an exact LiveTVFragment this dispatches virtually on the Java side. For a
				// managed subclass it calls LiveTVFragment's Java method nonvirtually, so a base
				// call from an override does not loop back through n_GetAnalyticsTrackState.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		static Delegate? cb_hasTrackingEnabled;
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled is null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// Same path as n_GetAnalyticsTrackState, but the boolean is returned as it is, with no
		/// reference to create.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasTrackingEnabled;
		}

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
			try {
				// Returns the Java boolean from the virtual call unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		static Delegate? cb_getViewModelClass;
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass is null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Hands the view model class from the managed property back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewModelClass);
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
			try {
				// The returned local reference is taken over by GetObject and wrapped as a
				// Java.Lang.Class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']/method[@name='createFragmentForStartChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createFragmentForStartChannelId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment CreateFragmentForStartChannelId (string? startChannelId)
		{
			const string __id = "createFragmentForStartChannelId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/overview/LiveTVFragment;";
				// Turns the managed string into a local reference to a Java string; a null
				// startChannelId gives a zero handle, so Java receives null.
				IntPtr native_startChannelId = JNIEnv.NewString (startChannelId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_startChannelId);
				// A static Java call, so there is no instance argument and no virtual dispatch.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the string's local reference whether the call returns or throws. The
				// returned fragment's reference is owned by GetObject instead, so it is not freed
				// here.
				JNIEnv.DeleteLocalRef (native_startChannelId);
			}
		}

		/// <summary>
		/// Connector cache for onChannelClicked, registered through the handler name given in the
		/// Register attribute on OnChannelClicked.
		/// </summary>
		static Delegate? cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		static Delegate GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler ()
		{
			if (cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ is null)
				cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_);
			return cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		}

		static void n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_channel)
		{
			// Java passes position as a plain int and the channel as a handle. Both this and the
			// channel are wrapped without taking over their references, and a zero channel handle
			// gives a null channel.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var channel = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel> (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelClicked (position, channel);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='IChannelAdapterClickListener']/method[@name='onChannelClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.channel.AllChannelsChannel']"
		[Register ("onChannelClicked", "(ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V", "GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler")]
		public virtual unsafe void OnChannelClicked (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel? channel)
		{
			const string __id = "onChannelClicked.(ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V";
			try {
				// Two slots in Java parameter order: the int position first, then the channel,
				// which travels as a zero handle when it is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				// Virtual dispatch, so a managed subclass override is not called again for a base
				// call, as explained at the AnalyticsTrackState getter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The channel wrapper stays alive until Java returns; position is a value and
				// needs nothing.
				global::System.GC.KeepAlive (channel);
			}
		}

		/// <summary>
		/// Connector cache for onChannelSelected, the three-argument callback of the channel
		/// adapter listener.
		/// </summary>
		static Delegate? cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		static Delegate GetOnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler ()
		{
			if (cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ is null)
				cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_);
			return cb_onChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_;
		}

		static void n_OnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int position, IntPtr native_channel)
		{
			// Wraps this, the context and the channel without taking over any of the references
			// that Java passed in, then forwards all three arguments in order.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var channel = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel> (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelSelected (context, position, channel);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='IChannelAdapterClickListener']/method[@name='onChannelSelected' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.models.channel.AllChannelsChannel']"
		[Register ("onChannelSelected", "(Landroid/content/Context;ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V", "GetOnChannelSelected_Landroid_content_Context_ILmobi_valrora_bellelin_pxtvui_models_channel_AllChannelsChannel_Handler")]
		public virtual unsafe void OnChannelSelected (global::Android.Content.Context? context, int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel? channel)
		{
			const string __id = "onChannelSelected.(Landroid/content/Context;ILmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V";
			try {
				// Three slots matching the Java signature (Context, int, AllChannelsChannel); each
				// null reference argument becomes a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both reference arguments are kept alive until the call ends, because only their
				// raw handles were passed to Java.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (channel);
			}
		}

		/// <summary>
		/// Connector cache for the RadioGroup listener callback, which lets a managed override
		/// receive checked-change events that Java raises.
		/// </summary>
		static Delegate? cb_onCheckedChanged_Landroid_widget_RadioGroup_I;
		static Delegate GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler ()
		{
			if (cb_onCheckedChanged_Landroid_widget_RadioGroup_I is null)
				cb_onCheckedChanged_Landroid_widget_RadioGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnCheckedChanged_Landroid_widget_RadioGroup_I);
			return cb_onCheckedChanged_Landroid_widget_RadioGroup_I;
		}

		static void n_OnCheckedChanged_Landroid_widget_RadioGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_radioGroup, int checkedId)
		{
			// Called from Java when the checked radio button changes in a group this fragment
			// listens to. The group handle is wrapped without taking ownership, and checkedId is
			// passed on unchanged.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var radioGroup = global::Java.Lang.Object.GetObject<Android.Widget.RadioGroup> (native_radioGroup, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckedChanged (radioGroup, checkedId);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.widget']/interface[@name='RadioGroup.OnCheckedChangeListener']/method[@name='onCheckedChanged' and count(parameter)=2 and parameter[1][@type='android.widget.RadioGroup'] and parameter[2][@type='int']"
		[Register ("onCheckedChanged", "(Landroid/widget/RadioGroup;I)V", "GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler")]
		public virtual unsafe void OnCheckedChanged (global::Android.Widget.RadioGroup? radioGroup, int checkedId)
		{
			const string __id = "onCheckedChanged.(Landroid/widget/RadioGroup;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null radioGroup is sent as a zero handle; checkedId is copied as a plain int.
				__args [0] = new JniArgumentValue ((radioGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) radioGroup).Handle);
				__args [1] = new JniArgumentValue (checkedId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (radioGroup);
			}
		}

		/// <summary>
		/// Connector cache for scrollToStartChannel, which has no arguments and no result.
		/// </summary>
		static Delegate? cb_scrollToStartChannel;
		static Delegate GetScrollToStartChannelHandler ()
		{
			if (cb_scrollToStartChannel is null)
				cb_scrollToStartChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ScrollToStartChannel);
			return cb_scrollToStartChannel;
		}

		static void n_ScrollToStartChannel (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer and calls the virtual ScrollToStartChannel, so an override
			// runs when Java asks to scroll.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.LiveTVFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScrollToStartChannel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='LiveTVFragment']/method[@name='scrollToStartChannel' and count(parameter)=0]"
		[Register ("scrollToStartChannel", "()V", "GetScrollToStartChannelHandler")]
		protected virtual unsafe void ScrollToStartChannel ()
		{
			// With no arguments there is nothing to keep alive, so the finally block is empty.
			const string __id = "scrollToStartChannel.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Explicit implementation of the interface member whose channel parameter is a plain
		/// Java.Lang.Object. It forwards to the typed virtual OnChannelClicked, so overrides of
		/// that method also see calls made through the interface.
		/// </summary>
		void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener.OnChannelClicked (int p0, Java.Lang.Object? p1)
		{
			// JavaCast converts p1 to AllChannelsChannel and throws if the Java object is not of
			// that type.
			OnChannelClicked (p0, Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel> (p1));
		}
	}
}
