/*
 * Exposes a Java activity base class to .NET through JNI, so each managed member forwards to the
 * Java method named in its Register attribute. All lookups go through the static peer-member table
 * _members. Outgoing calls use InvokeNonvirtual* to run this class's own Java body, or
 * InvokeVirtual* to reach the most-derived Java override. Overridable members also have a static
 * n_ callback and a cached delegate, which let Java call back into a managed override. Object
 * arguments travel as raw handles held alive with GC.KeepAlive until the call returns, and
 * returned local references pass to managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.ui.base.viewmodel.BaseViewModel"})]
	public abstract class BaseViewModelActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView.IInformationViewListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/field[@name='EXTRA_CAMPAIGN_ID']"
		[Register ("EXTRA_CAMPAIGN_ID")]
		public const string ExtraCampaignId = "extra_campaign_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/field[@name='EXTRA_CAMPAIGN_TARGET']"
		[Register ("EXTRA_CAMPAIGN_TARGET")]
		public const string ExtraCampaignTarget = "extra_campaign_target";

		// Raw JNI handle of the Java class, taken from the same peer table that every call in this
		// type uses; the `new` modifier hides the base activity's class_ref, so code in this type
		// resolves to this class and not the parent's.
		internal new static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		// Returns the shared peer table so the runtime and base classes resolve method IDs against
		// this Java class; overriding it is what makes inherited helpers look up members on the
		// right class rather than on BaseActivity.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The array is empty in this case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT builds disallow converting the `Type` to a Java class ref, which rely on runtime code generation.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java class handle the runtime compares against when deciding whether an instance is
		// exactly this bound class or a subclass; it must agree with class_ref, so both read the
		// same peer table.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed counterpart of ThresholdClass; pairs the Java class with the managed
		// BaseViewModelActivity type registered in _members.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object: the runtime uses this when a Java instance must surface
		// as a managed object, and the transfer argument tells the base whether it now owns the
		// passed reference or must leave it alone.
		protected BaseViewModelActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/constructor[@name='BaseViewModelActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseViewModelActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed instance is
			// being attached to it, so creating a second Java object here would leave two Java
			// objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(BaseViewModelActivity), so a managed
			// subclass gets its own Java class instantiated; the abstract class itself can never
			// be the runtime type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes ownership of the new local reference; TransferLocalRef lets the wrapper turn
			// it into a longer-lived reference and free the local one.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is set, so any Java callback that
			// reaches a managed override during construction finds this wrapper already bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget DeepLinkTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='getDeepLinkTarget' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeepLinkTarget", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;", "")]
			get {
				// Key combining the Java method name and its JNI signature; _members caches the
				// resolved method ID under this string, so both halves must match the Java
				// declaration exactly.
				const string __id = "getDeepLinkTarget.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;";
				// Nonvirtual: runs this class's Java getter even if a Java subclass overrides it,
				// which is why this property is not marked virtual on the managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and takes ownership of it; a null Java result
				// comes back as null despite the non-nullable declared type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='setDeepLinkTarget' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.PushNotificationTarget']]"
			[global::Android.Runtime.Register ("setDeepLinkTarget", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;)V", "")]
			set {
				// The setter has its own key because Java exposes get and set as separate methods
				// with different signatures.
				const string __id = "setDeepLinkTarget.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, which Java receives as null; otherwise the
					// wrapper's existing handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call finishes; if it were
					// collected early its handle could be released while Java still reads it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::AndroidX.Activity.Result.ActivityResultLauncher? GeoLocationPermissionActivityRegistration {
			[global::Android.Runtime.Register ("getGeoLocationPermissionActivityRegistration", "()Landroidx/activity/result/ActivityResultLauncher;", "")]
			get {
				// Read-only: there is no setter, so the launcher can only be obtained from Java,
				// and null is possible as the nullable return type allows.
				const string __id = "getGeoLocationPermissionActivityRegistration.()Landroidx/activity/result/ActivityResultLauncher;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Activity.Result.ActivityResultLauncher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for Java-to-managed calls of getViewModelClass; kept in a static field
		// so it is created once and stays referenced for as long as Java may call it.
		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		// Connector named in ViewModelClass's Register attribute; the runtime calls it to obtain
		// the delegate it registers as the native implementation, which lets a managed subclass
		// answer the Java call.
		static Delegate GetGetViewModelClassHandler ()
		{
			// Lazily creates the wrapper on first request; later requests return the same
			// delegate, so registration always sees one instance.
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		// Entry point Java calls: receives the JNI environment and the Java `this`, finds the
		// managed wrapper, and returns the managed property's value as a JNI handle.
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the `this` reference belongs to the Java caller's frame; the
			// managed side must not free it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands back a fresh local reference that Java owns once the native
			// call returns; a null Class becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		// Abstract, so every concrete subclass must say which view-model class to use; Java
		// reaches the override only through the n_GetViewModelClass callback, as no Java-side
		// default is invoked from here.
		protected abstract unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get;
		}

		// Delegate cache for getPushNotificationTarget, built the same way as the view-model class
		// callback.
		static Delegate? cb_getPushNotificationTarget;
#pragma warning disable 0169
		static Delegate GetGetPushNotificationTargetHandler ()
		{
			if (cb_getPushNotificationTarget == null)
				cb_getPushNotificationTarget = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushNotificationTarget);
			return cb_getPushNotificationTarget;
		}

		// Java-to-managed bridge: lets a managed override of PushNotificationTarget answer when
		// Java code asks for the target.
		static IntPtr n_GetPushNotificationTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushNotificationTarget);
		}
#pragma warning restore 0169

		// Virtual with a Java default: if no managed override exists, the getter below calls the
		// Java implementation; a managed override replaces it for both C# callers and, through the
		// callback, Java callers.
		protected virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget PushNotificationTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='getPushNotificationTarget' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPushNotificationTarget", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;", "GetGetPushNotificationTargetHandler")]
			get {
				const string __id = "getPushNotificationTarget.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;";
				// Virtual dispatch reaches the most-derived Java override, unlike DeepLinkTarget,
				// which always uses this class's own getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Java declares the view model with the type parameter T bounded by BaseViewModel; the
		// managed property erases T to Java.Lang.Object, so callers cast to their concrete
		// view-model wrapper.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The array is empty in this case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT builds disallow converting the `Type` to a Java class ref, which rely on runtime code generation.")]
		public unsafe global::Java.Lang.Object? ViewModel {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='getViewModel' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The array is empty in this case.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT builds disallow converting the `Type` to a Java class ref, which rely on runtime code generation.")]
			[global::Android.Runtime.Register ("getViewModel", "()Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", "")]
			get {
				const string __id = "getViewModel.()Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wrapped as Java.Lang.Object rather than a view-model type, because the erased T
				// gives no more specific managed type here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='setViewModel' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register ("setViewModel", "(Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;)V", "")]
			set {
				const string __id = "setViewModel.(Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;)V";
				// Unlike other setters here, this creates its own local reference from the value
				// rather than passing the wrapper's handle, so it must be deleted afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference made above; skipping it would leak one
					// local-reference slot per assignment, and JNI's local-reference table is
					// limited.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the value alive until after the reference is deleted, so its
					// underlying Java object is not released mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='addCampaignId' and count(parameter)=1 and parameter[1][@type='TrackingData.Builder']]"
		[global::Android.Runtime.Register ("addCampaignId", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;)V", "")]
		protected unsafe void AddCampaignId (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder? builder)
		{
			// Passes the tracking builder to Java, which receives it by reference; a null builder
			// is sent as a Java null.
			const string __id = "addCampaignId.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='askNotificationPermissionIfNeeded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("askNotificationPermissionIfNeeded", "()V", "")]
		public unsafe void AskNotificationPermissionIfNeeded ()
		{
			const string __id = "askNotificationPermissionIfNeeded.()V";
			// No arguments and no result, so nothing needs keeping alive; nonvirtual, so Java
			// overrides of this method are not reached through this call.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for canTrackScreen; the marshal type returns a boolean where the object
		// callbacks return a handle.
		static Delegate? cb_canTrackScreen;
#pragma warning disable 0169
		static Delegate GetCanTrackScreenHandler ()
		{
			if (cb_canTrackScreen == null)
				cb_canTrackScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanTrackScreen);
			return cb_canTrackScreen;
		}

		// Java calls this when asking whether screen tracking applies; it returns the managed
		// override's answer directly as a JNI boolean.
		static bool n_CanTrackScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanTrackScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='canTrackScreen' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canTrackScreen", "()Z", "GetCanTrackScreenHandler")]
		protected virtual unsafe bool CanTrackScreen ()
		{
			const string __id = "canTrackScreen.()Z";
			// Returns the Java implementation's answer; a managed override that wants the default
			// calls base, which ends up here.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// Delegate cache for create(Bundle); this is the path by which Java's lifecycle code
		// reaches a managed override of Create.
		static Delegate? cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		// Bridge for create: wraps both the activity and the saved-state bundle without taking
		// ownership, then calls the managed Create.
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bundle may be null, so the result is nullable.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (savedInstanceState == null ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// Virtual dispatch: a managed subclass that calls base.Create lands here and still
				// runs the most-derived Java body; this is the override of BaseActivity's create.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		// Delegate cache for handleNotificationPermissionDenied.
		static Delegate? cb_handleNotificationPermissionDenied;
#pragma warning disable 0169
		static Delegate GetHandleNotificationPermissionDeniedHandler ()
		{
			if (cb_handleNotificationPermissionDenied == null)
				cb_handleNotificationPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HandleNotificationPermissionDenied);
			return cb_handleNotificationPermissionDenied;
		}

		// Java-to-managed bridge with no arguments beyond the activity; it forwards straight to
		// the virtual managed method.
		static void n_HandleNotificationPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleNotificationPermissionDenied ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='handleNotificationPermissionDenied' and count(parameter)=0]"
		[global::Android.Runtime.Register ("handleNotificationPermissionDenied", "()V", "GetHandleNotificationPermissionDeniedHandler")]
		public virtual unsafe void HandleNotificationPermissionDenied ()
		{
			// Default path: runs the Java handler when no managed override intercepts.
			const string __id = "handleNotificationPermissionDenied.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for handleSpecialErrorType; the marshal type takes one object argument
		// and returns a boolean.
		static Delegate? cb_handleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetHandleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_handleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_handleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HandleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_handleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		// Bridge for handleSpecialErrorType: wraps the incoming error type, which may be null, and
		// returns the managed answer as the JNI boolean.
		static bool n_HandleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Ownership stays with Java's frame, so the wrapper only borrows the handle.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			return __this.HandleSpecialErrorType (errorType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='handleSpecialErrorType' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("handleSpecialErrorType", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Z", "GetHandleSpecialErrorType_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe bool HandleSpecialErrorType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			const string __id = "handleSpecialErrorType.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (errorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				// Returning inside the try still runs the finally, so the error type stays alive
				// until Java has produced its boolean.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='hideFullscreenError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideFullscreenError", "()V", "")]
		protected unsafe void HideFullscreenError ()
		{
			// Nonvirtual, with no managed callback: subclasses cannot override it from C#, and
			// calls always run this class's Java body.
			const string __id = "hideFullscreenError.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for onConfirmParentalControlUnlock, the ParentalUnlockDialog callback
		// that carries the entered string.
		static Delegate? cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
		{
			if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ == null)
				cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
			return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		}

		// Java-to-managed bridge for the dialog confirmation: converts the Java string to a
		// managed string before calling the override.
		static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed copy; the Java reference is left for the caller
			// to release.
			string? pin = global::Android.Runtime.JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.OnConfirmParentalControlUnlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onConfirmParentalControlUnlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public virtual unsafe void OnConfirmParentalControlUnlock (string? pin)
		{
			const string __id = "onConfirmParentalControlUnlock.(Ljava/lang/String;)V";
			// Creates a new Java string as a local reference; unlike wrapped objects, a string has
			// no existing handle, so one must be made per call.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference made above; there is no GC.KeepAlive here because a
				// managed string holds no Java handle.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		// Delegate cache for onHelpActionButtonClicked, one of the FullScreenInformationView
		// listener callbacks.
		static Delegate? cb_onHelpActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnHelpActionButtonClickedHandler ()
		{
			if (cb_onHelpActionButtonClicked == null)
				cb_onHelpActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpActionButtonClicked);
			return cb_onHelpActionButtonClicked;
		}

		static void n_OnHelpActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHelpActionButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onHelpActionButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onHelpActionButtonClicked", "()V", "GetOnHelpActionButtonClickedHandler")]
		public virtual unsafe void OnHelpActionButtonClicked ()
		{
			// Falls back to the Java handler; a managed override that wants the default behaviour
			// calls base to reach it.
			const string __id = "onHelpActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for onLinkActionButtonClicked, built and used the same way as the
		// help-button callback.
		static Delegate? cb_onLinkActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnLinkActionButtonClickedHandler ()
		{
			if (cb_onLinkActionButtonClicked == null)
				cb_onLinkActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLinkActionButtonClicked);
			return cb_onLinkActionButtonClicked;
		}

		static void n_OnLinkActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLinkActionButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onLinkActionButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onLinkActionButtonClicked", "()V", "GetOnLinkActionButtonClickedHandler")]
		public virtual unsafe void OnLinkActionButtonClicked ()
		{
			const string __id = "onLinkActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for onMoreInfoClicked; its bridge and virtual method follow the same
		// no-argument pattern.
		static Delegate? cb_onMoreInfoClicked;
#pragma warning disable 0169
		static Delegate GetOnMoreInfoClickedHandler ()
		{
			if (cb_onMoreInfoClicked == null)
				cb_onMoreInfoClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMoreInfoClicked);
			return cb_onMoreInfoClicked;
		}

		static void n_OnMoreInfoClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoreInfoClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onMoreInfoClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public virtual unsafe void OnMoreInfoClicked ()
		{
			const string __id = "onMoreInfoClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for onParentalControlCanceled, which Java calls when the parental unlock
		// dialog is cancelled.
		static Delegate? cb_onParentalControlCanceled;
#pragma warning disable 0169
		static Delegate GetOnParentalControlCanceledHandler ()
		{
			if (cb_onParentalControlCanceled == null)
				cb_onParentalControlCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnParentalControlCanceled);
			return cb_onParentalControlCanceled;
		}

		static void n_OnParentalControlCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnParentalControlCanceled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onParentalControlCanceled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public virtual unsafe void OnParentalControlCanceled ()
		{
			const string __id = "onParentalControlCanceled.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for onParentalControlUnlocked; this and the cancel callback are the
		// dialog's no-argument outcomes, while confirmation carries the entered string.
		static Delegate? cb_onParentalControlUnlocked;
#pragma warning disable 0169
		static Delegate GetOnParentalControlUnlockedHandler ()
		{
			if (cb_onParentalControlUnlocked == null)
				cb_onParentalControlUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnParentalControlUnlocked);
			return cb_onParentalControlUnlocked;
		}

		static void n_OnParentalControlUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnParentalControlUnlocked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onParentalControlUnlocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onParentalControlUnlocked", "()V", "GetOnParentalControlUnlockedHandler")]
		public virtual unsafe void OnParentalControlUnlocked ()
		{
			const string __id = "onParentalControlUnlocked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for onPrimaryActionButtonClicked from the full-screen information view.
		static Delegate? cb_onPrimaryActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnPrimaryActionButtonClickedHandler ()
		{
			if (cb_onPrimaryActionButtonClicked == null)
				cb_onPrimaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPrimaryActionButtonClicked);
			return cb_onPrimaryActionButtonClicked;
		}

		static void n_OnPrimaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrimaryActionButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onPrimaryActionButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPrimaryActionButtonClicked", "()V", "GetOnPrimaryActionButtonClickedHandler")]
		public virtual unsafe void OnPrimaryActionButtonClicked ()
		{
			const string __id = "onPrimaryActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for onSecondaryActionButtonClicked, the second action-button callback of
		// the information view.
		static Delegate? cb_onSecondaryActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnSecondaryActionButtonClickedHandler ()
		{
			if (cb_onSecondaryActionButtonClicked == null)
				cb_onSecondaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSecondaryActionButtonClicked);
			return cb_onSecondaryActionButtonClicked;
		}

		static void n_OnSecondaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSecondaryActionButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='onSecondaryActionButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSecondaryActionButtonClicked", "()V", "GetOnSecondaryActionButtonClickedHandler")]
		public virtual unsafe void OnSecondaryActionButtonClicked ()
		{
			const string __id = "onSecondaryActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for showDialogError; the marshal type takes two object arguments and
		// returns nothing.
		static Delegate? cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_;
#pragma warning disable 0169
		static Delegate GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_Handler ()
		{
			if (cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_ == null)
				cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_);
			return cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_;
		}

		// Bridge for showDialogError: wraps the error type and the dismiss listener, each borrowed
		// from Java, before calling the managed override.
		static void n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType, IntPtr native_dismissListener)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer)!;
			// The listener arrives as an interface, and GetObject returns a managed object that
			// implements IDialogInterfaceOnDismissListener for the Java handle.
			global::Android.Content.IDialogInterfaceOnDismissListener? dismissListener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnDismissListener> (native_dismissListener, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialogError (errorType, dismissListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='showDialogError' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType'] and parameter[2][@type='android.content.DialogInterface.OnDismissListener']]"
		[global::Android.Runtime.Register ("showDialogError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;Landroid/content/DialogInterface$OnDismissListener;)V", "GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Landroid_content_DialogInterface_OnDismissListener_Handler")]
		public virtual unsafe void ShowDialogError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType, global::Android.Content.IDialogInterfaceOnDismissListener? dismissListener)
		{
			const string __id = "showDialogError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;Landroid/content/DialogInterface$OnDismissListener;)V";
			try {
				// Two argument slots, in the order of the JNI signature: error type first, then
				// the dismiss listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (errorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				__args [1] = new JniArgumentValue (dismissListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) dismissListener).Handle);
				// Both wrappers are kept alive in the finally below, because Java may read either
				// handle for the whole call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorType);
				global::System.GC.KeepAlive (dismissListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='showErrorView' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.FullScreenInformationView'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("showErrorView", "(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void ShowErrorView (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView? informationView, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			// Nonvirtual and without a callback: it always runs this class's Java body, which
			// receives the given information view and error type.
			const string __id = "showErrorView.(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (informationView == null ? IntPtr.Zero : ((global::Java.Lang.Object) informationView).Handle);
				__args [1] = new JniArgumentValue (errorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				// Each argument is passed by its existing handle, so nothing is created here that
				// needs deleting, only kept alive.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (informationView);
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Delegate cache for showFullScreenError; unlike the other click callbacks, this one
		// returns an object.
		static Delegate? cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		// Bridge for showFullScreenError: Java expects an object back, so the managed result is
		// converted to a new local reference.
		static IntPtr n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			// A null managed result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ShowFullScreenError (errorType));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='showFullScreenError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("showFullScreenError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Lkotlin/Unit;", "GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		public virtual unsafe global::Kotlin.Unit? ShowFullScreenError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			const string __id = "showFullScreenError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Lkotlin/Unit;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (errorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				// Virtual dispatch reaches the most-derived Java override, which returns an object
				// rather than void.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='showParentalUnlockDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showParentalUnlockDialog", "()V", "")]
		public unsafe void ShowParentalUnlockDialog ()
		{
			// Nonvirtual with no arguments: it always runs this class's Java body, and a managed
			// subclass cannot replace it.
			const string __id = "showParentalUnlockDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Peer table shared by every member above; it resolves and caches the Java class and
		// method IDs by JNI name, and links them to the managed BaseViewModelActivity type.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", typeof (BaseViewModelActivity));

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity.Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the nested Java class, read from the Companion's own peer table rather
			/// than the outer one.
			/// </summary>
			internal new static IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The array is empty in this case.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT builds disallow converting the `Type` to a Java class ref, which rely on runtime code generation.")]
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
			/// Wraps an existing Java companion instance; internal, so outside code can get one
			/// only from Java or through the marker constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The array is empty in this case.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT builds disallow converting the `Type` to a Java class ref, which rely on runtime code generation.")]
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: an already-attached handle means the Java
				// object exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The marker argument is passed through as given; a null marker reaches Java
					// as null.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Separate peer table for the nested class, so its member lookups resolve against the
			/// companion's Java class and not the activity's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity$Companion", typeof (BaseViewModelActivity.Companion));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity.WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Class handle of the nested mapping class from its own peer table.
			/// </summary>
			internal new static IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The array is empty in this case.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT builds disallow converting the `Type` to a Java class ref, which rely on runtime code generation.")]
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
			/// The only constructor wraps an existing Java instance, so managed code cannot create
			/// a WhenMappings object itself.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Peer table tying the nested mapping class's JNI name to its managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity$WhenMappings", typeof (BaseViewModelActivity.WhenMappings));
		}
	}
}
