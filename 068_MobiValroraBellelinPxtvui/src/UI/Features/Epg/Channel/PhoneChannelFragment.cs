/*
 * Exposes the Java PhoneChannelFragment class to managed code. Construction, the two tracking
 * properties and the static factory each forward over JNI to the Java object, resolving method IDs
 * through the shared _members table by "name.signature" keys. Calls from Java into an override
 * enter through the static n_ callbacks. Their delegates are built on first request by the handler
 * methods named in the Register attributes. Each object reference that crosses the boundary
 * carries a JniHandleOwnership that decides who releases it: local references returned from Java
 * are taken over by the wrapper, while references handed into callbacks stay with the Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='PhoneChannelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/PhoneChannelFragment", DoNotGenerateAcw=true)]
	public class PhoneChannelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment {

		/// <summary>
		/// Keyed by the JNI class name and this managed type. Every constructor, method ID and
		/// class-handle lookup below goes through it, so the name must match the Java class exactly
		/// or each lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/PhoneChannelFragment", typeof (PhoneChannelFragment));

		/// <summary>
		/// Hides the base class's class_ref, so code in this class gets this Java class's handle
		/// rather than BaseChannelFragment's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes member lookups made on an instance of this type resolve against this class's table
		/// instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this wrapper's own Java class and managed type to
		/// the base wrapper, which compares them with the instance's type when deciding how a call
		/// is dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// says whether this wrapper takes over the reference it is given.
		/// </summary>
		protected PhoneChannelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PhoneChannelFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists, for example when Java code
			// constructed it and the runtime is attaching this managed peer. In that case no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, handle binding and the "()V" constructor call are done as three separate
			// steps. The handle is set before the Java constructor runs, so any callback into
			// managed code during that constructor finds this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// TransferLocalRef lets the wrapper take over, and later release, the local reference
			// returned by the allocation.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='PhoneChannelFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to the wrapper with TransferLocalRef,
					// so it is freed here rather than leaked into the caller's frame.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAnalyticsTrackState callback, created once
		/// and reused for every later request.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute's connector argument. The runtime finds it by that name
		/// when binding the native method, so renaming it breaks the link.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller and must
			// not be freed here.
			Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.PhoneChannelFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.PhoneChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property, running any managed override, and returns a new local reference
			// that Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='PhoneChannelFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
		protected override unsafe bool HasTrackingEnabled {
			get {
				const string __id = "hasTrackingEnabled.()Z";
				try {
					// The boolean comes back by value, so there is no reference to convert or
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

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
			Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.PhoneChannelFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.PhoneChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's value to Java directly as a jboolean.
			return __this.HasTrackingEnabled;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='PhoneChannelFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register ("newInstance", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment NewInstance (string channelId, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder)
		{
			var __id = "newInstance.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;";
			// Makes a new Java string local reference from channelId. It is passed as the first
			// argument and freed in the finally block.
			IntPtr native_channelId = JNIEnv.NewString (channelId);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_channelId);
				// A null holder reaches Java as a null reference.
				__args [1] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
				// Static call on the Java class; no instance handle is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string's local reference whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_channelId);
				// Keeps the holder's wrapper reachable until the Java call has returned, so its
				// Java object cannot be released while the call is in progress.
				GC.KeepAlive (airingLayoutInfoHolder);
			}
		}
	}
}
