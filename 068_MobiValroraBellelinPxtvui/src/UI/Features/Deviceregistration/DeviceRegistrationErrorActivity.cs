/*
 * Wraps a Java activity so that managed code and Java code can call each other's members. Each
 * member goes through JNI using the member table held in _members. Managed callers reach the Java
 * getters through the property bodies. Java reaches managed overrides of the two protected
 * properties through the cached cb_ delegates and their n_ callbacks. The static GetIntent passes
 * a context and an error type to a Java static method and wraps the Intent that it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration
{
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorActivity</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorActivity", DoNotGenerateAcw=true)]
	public class DeviceRegistrationErrorActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Hides the inherited class_ref so that a lookup through this type gets the JNI handle of
		/// this Java class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every __id below is resolved against
		/// this class, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorActivity", typeof (DeviceRegistrationErrorActivity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This property and ThresholdType both read from _members, so this class, not a base
		/// class, is taken as the declaring type of the members below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Activation constructor for wrapping a Java object that already exists. The transfer
		/// argument decides whether this wrapper takes over the reference it is given.
		/// </summary>
		protected DeviceRegistrationErrorActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <java-name>DeviceRegistrationErrorActivity</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceRegistrationErrorActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is being attached to this
			// peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in steps: the Java object is allocated for the runtime type,
			// SetHandle binds it and takes over the local reference, and only then does
			// FinishCreateInstance run the ()V constructor, so callbacks made during construction
			// can find this peer.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Created once on first request and reused after that. The getter's Register attribute
		/// names GetGetAnalyticsTrackStateHandler as the source of this delegate.
		/// </summary>
		static global::System.Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static global::System.Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Runs when Java calls getAnalyticsTrackState on an object whose managed type overrides
		/// the property. It resolves the peer without taking over Java's reference and returns a
		/// new local reference to the result.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				
				// If the runtime type is a managed subclass, Java.Interop calls this class's Java
				// method non-virtually, so an override that calls base does not loop back into
				// itself. A Java null result becomes null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static global::System.Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static global::System.Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorActivity']/method[@name='getIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context context, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			const string __id = "getIntent.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or errorType reaches Java as null. The stack-allocated argument
				// array lives only for this call.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the local reference Java returned, so nothing is released
				// here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until the JNI call returns, so their Java
				// references are not released while in use.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (errorType);
			}
		}

	}
}
