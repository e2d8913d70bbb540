/*
 * Wraps a Java activity that derives from the base activity type rather than the view-model one.
 * Calls cross in both directions through the shared _members table. Managed code reaches Java
 * through virtual and static invocations. Java reaches managed code through the n_ callbacks,
 * whose delegates are built once and bound by the handler names in the Register attributes.
 * Besides the tracking-state getter, the type exposes the Create(Bundle) override and a static
 * GetIntent that builds an Intent from a context and an error type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Geolocation {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.geolocation']/class[@name='GeoLocationPermissionActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/geolocation/GeoLocationPermissionActivity", DoNotGenerateAcw=true)]
	public class GeoLocationPermissionActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity {
		/// <summary>
		/// The activity's Java class is resolved once by name. The constructor, the getter, Create
		/// and GetIntent all look up their method IDs through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/geolocation/GeoLocationPermissionActivity", typeof (GeoLocationPermissionActivity));

		/// <summary>
		/// new hides the base class's class_ref, so members here use this activity's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two properties give the Java class and managed type this wrapper is bound to. The
		/// runtime checks them when it decides how to dispatch virtual Java calls for an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java activity. The ownership value
		/// decides whether the wrapper takes over the reference.
		/// </summary>
		protected GeoLocationPermissionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.geolocation']/class[@name='GeoLocationPermissionActivity']/constructor[@name='GeoLocationPermissionActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GeoLocationPermissionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating another one
			// here would produce a second, unrelated Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance allocates the Java object for the actual runtime type. SetHandle
			// takes over its local reference. FinishCreateInstance then runs the Java no-argument
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// Built on first use and cached. The Register attribute on the getter names this
			// method as the handler that binds the Java getter to the callback.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// Java invokes this with a reference it still owns, hence DoNotTransfer. The result is
			// handed back as a fresh local reference for Java to own.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Geolocation.GeoLocationPermissionActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Geolocation.GeoLocationPermissionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.geolocation']/class[@name='GeoLocationPermissionActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected unsafe override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The wrapper takes over the returned local reference through TransferLocalRef, so
				// nothing has to delete it here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			// Same lazy pattern as the getter handler. This delegate takes the Bundle argument and
			// returns nothing, which is what its marshal type expresses.
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Geolocation.GeoLocationPermissionActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Geolocation.GeoLocationPermissionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bundle reference also belongs to the Java caller, so it is wrapped without
			// transfer. A zero handle becomes a null Bundle.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.geolocation']/class[@name='GeoLocationPermissionActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected unsafe override void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is sent as a zero handle, which arrives in Java as null.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// This is a virtual Java call, so an override of create on the Java side is the
				// one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("create.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the bundle wrapper, and so its handle, valid until the Java call returns.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.geolocation']/class[@name='GeoLocationPermissionActivity']/method[@name='getIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Landroid/content/Intent;", "")]
		public unsafe static global::Android.Content.Intent? GetIntent (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null error type is passed as a zero handle. Otherwise the wrapper's existing
				// handle is passed and no new reference is created.
				__args [1] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				// This is a static Java call with no receiver. The returned Intent's local
				// reference is taken over by its wrapper on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIntent.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers are kept alive until after the Java call, so neither
				// handle can be released while Java still reads it.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (errorType);
			}
		}

	}
}
