/*
 * Exposes the Java class TabletChannelFragment to managed code as a BaseChannelFragment subclass,
 * with its JNI calls going through one shared _members table. AnalyticsTrackState and
 * HasTrackingEnabled call the Java getters by name and signature. Each getter also has an n_
 * callback and a lazily built cb_ delegate, so Java can reach a managed override. The static
 * NewInstance factory takes two ints, two strings and a holder; it creates temporary Java strings
 * for the call and frees them afterwards. The default constructor allocates the Java object, binds
 * the handle, then runs the Java constructor, in that order.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelFragment", DoNotGenerateAcw=true)]
	public class TabletChannelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment {
		/// <summary>
		/// Cached wrapper for n_GetAnalyticsTrackState, created the first time the handler getter
		/// is asked for it.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AnalyticsTrackState, used by the runtime
		/// when a managed subclass overrides that getter.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entered from Java: finds the wrapper without taking over native__this, reads the
		/// possibly overridden property, and returns a new local reference that Java then owns, or
		/// IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// Name plus JNI signature; no parameters and a TrackState result, which must match
				// the Java declaration.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
		
				// Dispatched virtually for an exact TabletChannelFragment; for a managed subclass
				// this class's Java method is called non-virtually, so a base call from an
				// override does not re-enter n_GetAnalyticsTrackState.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference and releases it, so nothing
				// is deleted here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for n_HasTrackingEnabled, created on first request.
		/// </summary>
		static Delegate cb_hasTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// Java-to-managed path for hasTrackingEnabled; the bool needs no reference handling.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTrackingEnabled;
		}
#pragma warning restore 0169

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
		
				// The Z return type is JNI's boolean, so the value comes back directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']/method[@name='newInstance' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register ("newInstance", "(IILjava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment NewInstance (int channelIndex, int channelNumber, string channelId, string channelIconUrl, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder)
		{
			const string __id = "newInstance.(IILjava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;";
			// Each string gets its own local reference, or IntPtr.Zero when null; both are deleted
			// in finally.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			IntPtr native_channelIconUrl = JNIEnv.NewString (channelIconUrl);
			try {
				// Example: NewInstance(3, 105, id, url, holder) fills slot 0 with 3, slot 1 with
				// 105, slots 2 and 3 with the string references and slot 4 with the holder's
				// handle, following the II, String, String, holder order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (channelIndex);
				__args [1] = new JniArgumentValue (channelNumber);
				__args [2] = new JniArgumentValue (native_channelId);
				__args [3] = new JniArgumentValue (native_channelIconUrl);
				__args [4] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
				// Static call on the Java class, needing no existing instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the wrapper as a BaseChannelFragment.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are freed even if the Java call throws; KeepAlive holds
				// the holder until here because only its raw handle was passed.
				JNIEnv.DeleteLocalRef (native_channelId);
				JNIEnv.DeleteLocalRef (native_channelIconUrl);
				GC.KeepAlive (airingLayoutInfoHolder);
			}
		}

		/// <summary>
		/// Member cache for this Java class, shared by every JNI call in the type and returned by
		/// JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelFragment", typeof (TabletChannelFragment));

		/// <summary>
		/// JNI handle of the Java class from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, identifies this class's Java class and managed type to the
			// runtime instead of the base class's.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, passing the ownership rule in transfer on to the base
		/// class.
		/// </summary>
		protected TabletChannelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']/constructor[@name='TabletChannelFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TabletChannelFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, so only one Java instance backs
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java object for the runtime type, so a managed subclass is created as
			// its own Java class.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Bound before the Java constructor runs so callbacks made during construction find
			// this wrapper.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
#pragma warning restore 1591
