/*
 * Wraps a Java activity class as a managed peer, with calls crossing in both directions. Managed
 * code reads the two overridden getters by calling down into Java through the shared `_members`
 * table. When Java invokes those getters on a managed subclass, the static `n_` callbacks find the
 * managed peer and read the property instead. The parameterless constructor creates the Java
 * object only when no handle is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlActivity", DoNotGenerateAcw=true)]
	public class ParentalControlActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity
	{
		static Delegate cb_getAnalyticsTrackState;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate the first time it is asked for, then returns the cached
		/// one. The Register attribute on `AnalyticsTrackState` names this method as its connector,
		/// and the static field keeps the delegate referenced afterwards.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer with DoNotTransfer because the
		/// incoming reference still belongs to the caller. It returns the property value as a new
		/// local JNI reference for Java to consume.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Same lazy-caching pattern for `getViewModelClass`, using the `cb_getViewModelClass`
		/// field declared at the end of the class.
		/// </summary>
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
		#pragma warning restore 0169

		/// <summary>
		/// JNI class handle taken from the shared peer-members table, so every instance uses one
		/// class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class's own JNI type and managed type from
		/// `_members`, rather than a base class's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object handle; `transfer` decides whether this peer takes
		/// ownership of that reference.
		/// </summary>
		protected ParentalControlActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlActivity']/constructor[@name='ParentalControlActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParentalControlActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set here, in which case a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing `GetType()` lets a managed subclass get an instance of its own Java type
			// rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer takes the returned local reference before the Java constructor finishes.
			// Any callback made during construction can then find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Method ids used below have the form "name.signature" and are looked up against this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlActivity", typeof (ParentalControlActivity));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected unsafe override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// The virtual call reaches a Java override if one exists. The returned local
				// reference is handed to GetObject with TransferLocalRef, which takes ownership of
				// it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected unsafe override global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViewModelClass;
	}
}
