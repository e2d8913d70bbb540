/*
 * Exposes a Java activity base class to C# through JNI. Calls from C# go through the shared
 * _members table, which looks up each Java method by name and JNI signature. Overridable members
 * also run the other way: the third Register argument names a Get…Handler method, which builds a
 * delegate once and caches it in a cb_ field. That delegate's n_ method finds the C# object for
 * the Java this and calls the member, so a C# override answers Java callers. BaseActivityInvoker
 * gives the abstract type a concrete form so that plain Java instances can be wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		/// <summary>
		/// Each cb_ field caches one connector delegate built by its Get…Handler method. It stays
		/// null until Java first asks for that handler, and is then reused for every later request.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
		static Delegate? cb_getDefaultPhoneOrientation;
		static Delegate? cb_getTrackingDataBuilderForScreen;
		static Delegate? cb_canStartWithoutAppFullyInitialized;
		static Delegate? cb_create_Landroid_os_Bundle_;
		static Delegate? cb_onRequestLocationPermissionResult_Z;
		static Delegate? cb_onReturnedFromSettings_Landroidx_activity_result_ActivityResult_;
		/// <summary>
		/// Binds the JNI class name to this managed type. Every method, constructor and
		/// class-handle lookup in the outer class resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", typeof (BaseActivity));

		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : Java.Lang.Object {
			/// <summary>
			/// Inside Companion, _members means the nested class's own table, which hides the outer
			/// one. So this returns the class handle of BaseActivity$Companion, not of
			/// BaseActivity.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the runtime the Companion's member table, so instance calls on a Companion
			/// resolve against its own JNI class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the Java class handle, and below it the managed type, that match this
			/// wrapper's member table. The runtime compares them with the object's actual type.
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
			/// Matches the JNI constructor that takes only a Kotlin DefaultConstructorMarker.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when a Java object existed first and this C# object is
				// being attached to it. Returning here avoids creating a second Java instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One JNI argument slot on the stack. A null marker is passed as a zero handle
					// rather than dereferenced.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Passing the runtime type lets a C# subclass get its own registered Java
					// class instead of the Companion class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Takes over the returned local reference, so Handle is non-zero from here on.
					// It must be set before FinishCreateInstance, which runs the constructor on
					// this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Only the raw handle went into the argument slot. Keeping the marker alive
					// stops it being collected while the JNI call still uses that handle.
					GC.KeepAlive (_constructor_marker);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity$Companion", typeof (BaseActivity.Companion));

			/// <summary>
			/// Wraps an existing Java reference. The transfer argument says whether this object
			/// takes over the reference or leaves it to the caller.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		}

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
		/// Used when a Java object already exists and only needs a C# wrapper. No Java constructor
		/// runs.
		/// </summary>
		protected BaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/constructor[@name='BaseActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the Companion constructor. A Java-first activation must not allocate
			// another Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The signature "()V" takes no arguments, so no argument buffer is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>getAnalyticsTrackState</java-name>
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// The handler name links the getter to its connector. Java calls to
			// getAnalyticsTrackState then reach the C# override through n_GetAnalyticsTrackState.
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get;
		}

		/// <summary>
		/// Wraps n_GetAnalyticsTrackState once and returns the same delegate on every later call.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point for Java callers. DoNotTransfer leaves the caller's reference to
		/// native__this untouched. The returned value becomes a new local reference that Java
		/// receives as the result.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		static Delegate GetGetDefaultPhoneOrientationHandler ()
		{
			if (cb_getDefaultPhoneOrientation == null)
				cb_getDefaultPhoneOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultPhoneOrientation);
			return cb_getDefaultPhoneOrientation;
		}

		/// <summary>
		/// An int crosses JNI unchanged, so the property value is returned as is, with no reference
		/// handling.
		/// </summary>
		static int n_GetDefaultPhoneOrientation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefaultPhoneOrientation;
		}

		/// <java-name>getDefaultPhoneOrientation</java-name>
		protected virtual unsafe int DefaultPhoneOrientation {
			// "()I" means no arguments and an int result. Together with the method name in __id,
			// it identifies the Java method exactly.
			[Register ("getDefaultPhoneOrientation", "()I", "GetGetDefaultPhoneOrientationHandler")]
			get {
				const string __id = "getDefaultPhoneOrientation.()I";
				// This runs when a subclass calls base.DefaultPhoneOrientation or does not
				// override it. When the object is a C# subclass, the call goes to this class's
				// Java implementation rather than back into the override, so it does not loop.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <java-name>getPermissionResponseCallback</java-name>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions.PermissionUtils.IPermissionGrantedCallback? PermissionResponseCallback {
			// The empty handler string means no connector is registered, so Java cannot route this
			// getter to a C# override.
			[Register ("getPermissionResponseCallback", "()Lmobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback;", "")]
			get {
				const string __id = "getPermissionResponseCallback.()Lmobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback;";
				// Wraps the returned local reference and takes it over. The result is cast to the
				// callback interface.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions.PermissionUtils.IPermissionGrantedCallback?) global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions.PermissionUtils.IPermissionGrantedCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPermissionResponseCallback", "(Lmobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback;)V", "")]
			set {
				const string __id = "setPermissionResponseCallback.(Lmobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object to reach its handle. An
					// implementation not derived from Java.Lang.Object throws InvalidCastException
					// here. Null is passed as a zero handle, clearing the callback.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the call finishes, because Java saw only its raw
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the connector that lets Java's getTrackingDataBuilderForScreen reach a C#
		/// override.
		/// </summary>
		static Delegate GetGetTrackingDataBuilderForScreenHandler ()
		{
			if (cb_getTrackingDataBuilderForScreen == null)
				cb_getTrackingDataBuilderForScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingDataBuilderForScreen);
			return cb_getTrackingDataBuilderForScreen;
		}

		/// <summary>
		/// Calls the managed property and passes the builder back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTrackingDataBuilderForScreen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TrackingDataBuilderForScreen);
		}

		/// <java-name>getTrackingDataBuilderForScreen</java-name>
		protected virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder? TrackingDataBuilderForScreen {
			[Register ("getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "GetGetTrackingDataBuilderForScreenHandler")]
			get {
				const string __id = "getTrackingDataBuilderForScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				// The builder may be null. The returned local reference is taken over by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>canStartWithoutAppFullyInitialized</java-name>
		[Register ("canStartWithoutAppFullyInitialized", "()Z", "GetCanStartWithoutAppFullyInitializedHandler")]
		protected virtual unsafe bool CanStartWithoutAppFullyInitialized ()
		{
			// "()Z" returns a Java boolean, which arrives here as a C# bool.
			const string __id = "canStartWithoutAppFullyInitialized.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Connector for canStartWithoutAppFullyInitialized. It is built on first request and then
		/// reused.
		/// </summary>
		static Delegate GetCanStartWithoutAppFullyInitializedHandler ()
		{
			if (cb_canStartWithoutAppFullyInitialized == null)
				cb_canStartWithoutAppFullyInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanStartWithoutAppFullyInitialized);
			return cb_canStartWithoutAppFullyInitialized;
		}

		/// <summary>
		/// Lets a C# override of CanStartWithoutAppFullyInitialized answer calls made from Java.
		/// </summary>
		static bool n_CanStartWithoutAppFullyInitialized (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanStartWithoutAppFullyInitialized ();
		}

		/// <summary>
		///   <para>Override in the child activity</para>
		/// </summary>
		/// <remarks>
		///   <para>Override in the child activity</para>
		/// </remarks>
		/// <java-name>create</java-name>
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected abstract void Create (global::Android.OS.Bundle? savedInstanceState);

		/// <summary>
		/// Connects the Java create method to the abstract Create, which every concrete subclass
		/// must implement.
		/// </summary>
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		/// <summary>
		/// native_savedInstanceState is a zero handle when Java passes null, as on a first launch
		/// without saved state. GetObject then yields a null Bundle.
		/// </summary>
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the Bundle reference stays owned by the Java caller for the length of
			// the callback.
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}

		/// <java-name>hideSystemUI</java-name>
		[Register ("hideSystemUI", "()V", "")]
		protected unsafe void HideSystemUI ()
		{
			// Nonvirtual call: always runs BaseActivity's Java implementation, even from a
			// subclass.
			const string __id = "hideSystemUI.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <java-name>navigateToSettings</java-name>
		[Register ("navigateToSettings", "(Ljava/lang/String;Landroid/net/Uri;)V", "")]
		protected unsafe void NavigateToSettings (string target, global::Android.Net.Uri? bundle)
		{
			const string __id = "navigateToSettings.(Ljava/lang/String;Landroid/net/Uri;)V";
			// NewString makes a Java string and a local reference to it. The finally block deletes
			// that reference so repeated calls do not fill the JNI local reference table.
			IntPtr native_target = JNIEnv.NewString (target);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_target);
				// A null Uri is passed as a zero handle.
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_target);
				// The Uri only entered the call as a raw handle, so it is kept alive until the
				// call ends.
				GC.KeepAlive (bundle);
			}
		}

		/// <summary>
		/// Connector for onRequestLocationPermissionResult, created once and reused.
		/// </summary>
		static Delegate GetOnRequestLocationPermissionResult_ZHandler ()
		{
			if (cb_onRequestLocationPermissionResult_Z == null)
				cb_onRequestLocationPermissionResult_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnRequestLocationPermissionResult_Z);
			return cb_onRequestLocationPermissionResult_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so no object lookup is needed for it. Only the activity
		/// itself is resolved.
		/// </summary>
		static void n_OnRequestLocationPermissionResult_Z (IntPtr jnienv, IntPtr native__this, bool isGranted)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRequestLocationPermissionResult (isGranted);
		}

		/// <java-name>onRequestLocationPermissionResult</java-name>
		[Register ("onRequestLocationPermissionResult", "(Z)V", "GetOnRequestLocationPermissionResult_ZHandler")]
		protected virtual unsafe void OnRequestLocationPermissionResult (bool isGranted)
		{
			const string __id = "onRequestLocationPermissionResult.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isGranted);
			// Virtual invoke, so a subclass calling base reaches this class's Java method rather
			// than its own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for onReturnedFromSettings, which carries an AndroidX ActivityResult.
		/// </summary>
		static Delegate GetOnReturnedFromSettings_Landroidx_activity_result_ActivityResult_Handler ()
		{
			if (cb_onReturnedFromSettings_Landroidx_activity_result_ActivityResult_ == null)
				cb_onReturnedFromSettings_Landroidx_activity_result_ActivityResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReturnedFromSettings_Landroidx_activity_result_ActivityResult_);
			return cb_onReturnedFromSettings_Landroidx_activity_result_ActivityResult_;
		}

		/// <summary>
		/// Resolves both the activity and the result wrapper without taking over either reference.
		/// A zero result handle becomes null.
		/// </summary>
		static void n_OnReturnedFromSettings_Landroidx_activity_result_ActivityResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityResult)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activityResult = global::Java.Lang.Object.GetObject<global::AndroidX.Activity.Result.ActivityResult> (native_activityResult, JniHandleOwnership.DoNotTransfer);
			__this.OnReturnedFromSettings (activityResult);
		}

		/// <java-name>onReturnedFromSettings</java-name>
		[Register ("onReturnedFromSettings", "(Landroidx/activity/result/ActivityResult;)V", "GetOnReturnedFromSettings_Landroidx_activity_result_ActivityResult_Handler")]
		protected virtual unsafe void OnReturnedFromSettings (global::AndroidX.Activity.Result.ActivityResult? activityResult)
		{
			const string __id = "onReturnedFromSettings.(Landroidx/activity/result/ActivityResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ActivityResult is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((activityResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityResult).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activityResult);
			}
		}

		/// <java-name>requestLocationPermission</java-name>
		[Register ("requestLocationPermission", "()V", "")]
		public unsafe void RequestLocationPermission ()
		{
			const string __id = "requestLocationPermission.()V";
			// Public nonvirtual call with no arguments and no return value.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <java-name>setHasTrackingEnabled</java-name>
		[Register ("setHasTrackingEnabled", "(Z)V", "")]
		protected unsafe void SetHasTrackingEnabled (bool hasTrackingEnabled)
		{
			const string __id = "setHasTrackingEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed by value as a JNI boolean.
			__args [0] = new JniArgumentValue (hasTrackingEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <java-name>showSystemUI</java-name>
		[Register ("showSystemUI", "()V", "")]
		protected unsafe void ShowSystemUI ()
		{
			// Nonvirtual, like HideSystemUI, so it cannot be redirected by a subclass.
			const string __id = "showSystemUI.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <java-name>trackScreen</java-name>
		[Register ("trackScreen", "()V", "")]
		protected unsafe void TrackScreen ()
		{
			const string __id = "trackScreen.()V";
			// Plain nonvirtual call. Subclasses cannot change what it does.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='trackScreenWithContext' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.ScreenContext']]"
		[Register ("trackScreenWithContext", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;)V", "")]
		protected unsafe void TrackScreenWithContext (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext screenContext)
		{
			const string __id = "trackScreenWithContext.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ScreenContext is passed as a zero handle. Otherwise its Java handle is
				// used.
				__args [0] = new JniArgumentValue ((screenContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenContext).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (screenContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='trackScreenWithError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("trackScreenWithError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void TrackScreenWithError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			// The ErrorType value reaches Java as an object handle, the same way as ScreenContext
			// above.
			const string __id = "trackScreenWithError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/field[@name='INFORMATION_VIEW_LAST_ERROR_KEY']"
		[Register ("INFORMATION_VIEW_LAST_ERROR_KEY")]
		public const string InformationViewLastErrorKey = (string) "information_view_last_error";
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", DoNotGenerateAcw=true)]
	internal partial class BaseActivityInvoker : BaseActivity {
		/// <summary>
		/// Same Java class name as BaseActivity, but bound to the invoker type. That lets the
		/// invoker call the abstract members on the Java object itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", typeof (BaseActivityInvoker));
		/// <summary>
		/// The runtime uses this constructor to wrap a Java object whose class has no C# type of
		/// its own.
		/// </summary>
		public BaseActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Concrete override of the abstract property. The value is read from whatever Java
		/// subclass the object really is.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// InvokeAbstractObjectMethod always dispatches virtually, since there is no base
				// body to call directly. The returned local reference is taken over by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Implements the abstract Create by calling the Java create method on the wrapped object.
		/// </summary>
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// A null Bundle is passed as a zero handle, and the call is dispatched virtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (savedInstanceState);
			}
		}

	}
}
