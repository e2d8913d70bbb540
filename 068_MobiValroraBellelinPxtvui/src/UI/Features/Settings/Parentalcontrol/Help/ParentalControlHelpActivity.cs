/*
 * Binds a Java parental-control help activity to a managed peer that subclasses may extend. By
 * default its two getters forward to Java, but each also has a registered callback, so when a
 * managed subclass overrides AnalyticsTrackState or ViewModelClass, Java calls to the getter reach
 * that override through the n_ methods. The cached delegates, the peer lookup in each callback and
 * the choice between virtual and non-virtual calls in the getters work together so these two
 * directions do not loop. The parameterless constructor creates the Java object only when the peer
 * has no handle yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpActivity']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/help/ParentalControlHelpActivity", DoNotGenerateAcw=true)]
	public class ParentalControlHelpActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Static cache of class and method IDs keyed by the Java class name, which every getter
		/// and the constructor use to look up IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/help/ParentalControlHelpActivity", typeof (ParentalControlHelpActivity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// InvokeVirtualObjectMethod compares the peer's runtime type with ThresholdType: an exact
		/// match makes a normal virtual call, while a subclass gets a non-virtual call into this
		/// Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object for the runtime, and transfer says who owns the incoming
		/// reference.
		/// </summary>
		protected ParentalControlHelpActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts null and holds the callback delegate for getAnalyticsTrackState after the first
		/// request.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the connector string in the getter's Register
		/// attribute when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's receiver reference alone, and the lookup returns
			// the managed peer already bound to it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help.ParentalControlHelpActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help.ParentalControlHelpActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the property runs the subclass override, and ToLocalJniHandle returns a
			// fresh local reference that Java receives as the result.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the getViewModelClass callback delegate once it has been built.
		/// </summary>
		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help.ParentalControlHelpActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help.ParentalControlHelpActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same path as n_GetAnalyticsTrackState, but for the view model
			// class.
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					// For a subclass this becomes a non-virtual call, so base.AnalyticsTrackState
					// inside an override reaches the Java getter instead of bouncing back into the
					// same override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference and frees it.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					// The call is virtual or non-virtual by the same ThresholdType rule as
					// AnalyticsTrackState.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpActivity']/constructor[@name='ParentalControlHelpActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ParentalControlHelpActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java built the object first the handle is already set, so the method returns
			// before creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, which
				// needs this peer's reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
