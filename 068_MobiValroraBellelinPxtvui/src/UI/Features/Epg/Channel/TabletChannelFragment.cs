/*
 * Exposes the Java TabletChannelFragment class to managed code in the same way as the phone
 * variant. Its factory, however, takes a channel index, a channel number, an id and an icon URL,
 * as well as the layout holder. Managed calls resolve method IDs from the shared _members table
 * and invoke the Java side. Java calls into managed overrides of the two tracking properties
 * arrive through the static n_ callbacks, whose delegates are created lazily and cached. Returned
 * local references are taken over by the wrappers, while references passed into callbacks remain
 * owned by Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelFragment", DoNotGenerateAcw=true)]
	public class TabletChannelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment {

		/// <summary>
		/// Keyed by this fragment's JNI class name and managed type. Every JNI lookup in the class
		/// depends on the name matching the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelFragment", typeof (TabletChannelFragment));

		/// <summary>
		/// Hides the base fragment's class_ref so that this class resolves to its own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups on this instance are resolved against this class's table, not the base
		/// fragment's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, supplies this wrapper's Java class and managed type, which the
		/// base wrapper compares with the instance's type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java fragment instead of creating one. The transfer argument
		/// says whether the reference becomes this wrapper's to release.
		/// </summary>
		protected TabletChannelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TabletChannelFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java fragment exists, so creating it again is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The object is allocated first and the handle is bound before FinishCreateInstance
			// runs the "()V" constructor. This lets callbacks made during that constructor locate
			// this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef passes the returned local reference to the wrapper, which
					// frees it; no cleanup is left for the caller.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the getAnalyticsTrackState callback after its first creation.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the Register attribute's connector argument when the runtime
		/// binds the Java method, so that name and this method name must stay in step.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// The this reference is borrowed from the Java caller, so DoNotTransfer leaves it
			// unreleased.
			Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the property, including any managed override, and hands Java a fresh local
			// reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
		protected override unsafe bool HasTrackingEnabled {
			get {
				const string __id = "hasTrackingEnabled.()Z";
				try {
					// A primitive boolean result needs no reference handling.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the hasTrackingEnabled callback delegate once it has been created.
		/// </summary>
		static Delegate cb_hasTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value to Java as the method's jboolean result.
			return __this.HasTrackingEnabled;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelFragment']/method[@name='newInstance' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register ("newInstance", "(IILjava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment NewInstance (int channelIndex, int channelNumber, string channelId, string channelIconUrl, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder)
		{
			var __id = "newInstance.(IILjava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;";
			// Both strings become Java local references before the call. Each is freed in the
			// finally block after the call.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			IntPtr native_channelIconUrl = JNIEnv.NewString (channelIconUrl);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The index and number are passed as Java ints in parameter order, before the two
				// strings and the holder.
				__args [0] = new JniArgumentValue (channelIndex);
				__args [1] = new JniArgumentValue (channelNumber);
				__args [2] = new JniArgumentValue (native_channelId);
				__args [3] = new JniArgumentValue (native_channelIconUrl);
				// A null holder is sent to Java as a null reference.
				__args [4] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
				// Static invocation on the Java class, with no receiver instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both string local references even if the call threw.
				JNIEnv.DeleteLocalRef (native_channelId);
				JNIEnv.DeleteLocalRef (native_channelIconUrl);
				// Keeps the holder's wrapper alive until the Java call has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (airingLayoutInfoHolder);
			}
		}
	}
}
