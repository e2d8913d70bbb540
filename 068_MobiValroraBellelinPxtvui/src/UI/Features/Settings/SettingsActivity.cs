/*
 * Bridges a Java settings activity and two of its nested observer classes to managed code, in both
 * directions. Each class keeps one static JniPeerMembers table for its Java type. Managed calls go
 * out through InvokeVirtual… with an id made of the Java method name and its JNI signature. Java
 * calls come back in through static n_ methods, reached by delegates that the Get…Handler methods
 * create on first use and cache. Each n_ method looks up the managed peer and calls its virtual
 * member, so a managed override can answer. _10 receives account values and _11 receives version
 * strings through the AndroidX IObserver interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsActivity", DoNotGenerateAcw=true)]
	public class SettingsActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity
	{
		/// <summary>
		/// The JNI name must match the one in the Register attribute above. The table is static, so
		/// every instance shares its cached class and method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsActivity", typeof (SettingsActivity));

		/// <summary>
		/// Null until GetGetAnalyticsTrackStateHandler first runs. The Register attribute on the
		/// AnalyticsTrackState getter names that method as its connector.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding level stands for. The base compares them with the instance's
		/// runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the reference it is given.
		/// </summary>
		protected SettingsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity']/constructor[@name='SettingsActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SettingsActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means a Java object already backs this instance,
			// so creating another would leave two Java objects for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Creates the Java object for the runtime type, which may be a managed subclass,
				// using the no-argument "()V" constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is set before FinishCreateInstance, so Java calls made during
				// construction can already find this managed peer. TransferLocalRef hands the
				// local reference to the wrapper.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}

		}

		/// <summary>
		/// Builds the delegate once and reuses it. JNINativeWrapper wraps n_GetAnalyticsTrackState
		/// so it can be called across the Java-to-managed boundary.
		/// </summary>
		private static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point when Java calls getAnalyticsTrackState. GetObject resolves native__this to
		/// its managed peer without taking ownership, so any managed override of
		/// AnalyticsTrackState supplies the value.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned value becomes a new local JNI handle, which Java receives as the method
			// result.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The key joins the Java method name and JNI signature with a dot. The member
				// table uses it to find and cache the method ID.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					// Calls the Java getter virtually. The result arrives as a local reference,
					// and GetObject wraps it with TransferLocalRef so the wrapper owns it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getViewModelClass, filled the same way as cb_getAnalyticsTrackState.
		/// </summary>
		static Delegate cb_getViewModelClass;

		/// <summary>
		/// Java-to-managed path for getViewModelClass. It mirrors n_GetAnalyticsTrackState but
		/// returns the handle of a Java.Lang.Class.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}

		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}


		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// The signature "()Ljava/lang/Class;" means no arguments and a java.lang.Class
				// result.
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity.10']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsActivity$10", DoNotGenerateAcw=true)]
		public class _10 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver
		{
			/// <summary>
			/// Separate member table for the nested Java class SettingsActivity$10. Its lookups are
			/// kept apart from the outer activity's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsActivity$10", typeof (_10));

			/// <summary>
			/// Delegate for the one-argument onChanged. In the JNI signature the parameter is
			/// models/Account, while the managed side uses UiAccount.
			/// </summary>
			static Delegate cb_onChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_;

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _10 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			private static Delegate GetOnChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler ()
			{
				if (cb_onChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_ == null)
					cb_onChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_);
				return cb_onChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_;
			}

			/// <summary>
			/// Called when Java invokes onChanged. Both the observer and the account are wrapped
			/// without taking ownership, because Java still owns those references.
			/// </summary>
			static void n_OnChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity._10 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity._10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount account = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount> (native_account, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (account);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity.10']/method[@name='onChanged' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Account']]"
			[Register ("onChanged", "(Lmobi/valrora/bellelin/pxtvui/models/Account;)V", "GetOnChanged_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler")]
			public virtual unsafe void OnChanged (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount account)
			{
				const string __id = "onChanged.(Lmobi/valrora/bellelin/pxtvui/models/Account;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null account is sent as IntPtr.Zero, so the Java method receives null.
					__args [0] = new JniArgumentValue ((account == null) ? IntPtr.Zero : ((global::Java.Lang.Object) account).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Meets the IObserver contract, which passes a plain Java.Lang.Object. The cast throws
			/// InvalidCastException for any other type; null passes through unchanged.
			/// </summary>
			public void OnChanged (global::Java.Lang.Object p0)
			{
				OnChanged ((global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount) p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity.11']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsActivity$11", DoNotGenerateAcw=true)]
		public class _11 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver
		{
			/// <summary>
			/// Member table for SettingsActivity$11, kept apart from _10 and the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsActivity$11", typeof (_11));

			/// <summary>
			/// Delegate for onChanged(String), created on first request by
			/// GetOnChanged_Ljava_lang_String_Handler.
			/// </summary>
			static Delegate cb_onChanged_Ljava_lang_String_;

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _11 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			private static Delegate GetOnChanged_Ljava_lang_String_Handler ()
			{
				if (cb_onChanged_Ljava_lang_String_ == null)
					cb_onChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Ljava_lang_String_);
				return cb_onChanged_Ljava_lang_String_;
			}

			static void n_OnChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity._11 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsActivity._11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string. DoNotTransfer leaves the reference
				// with Java.
				string version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (version);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsActivity.11']/method[@name='onChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onChanged", "(Ljava/lang/String;)V", "GetOnChanged_Ljava_lang_String_Handler")]
			public virtual unsafe void OnChanged (string version)
			{
				const string __id = "onChanged.(Ljava/lang/String;)V";
				// NewString makes a local JNI reference. The finally block deletes it even if the
				// call throws, so repeated calls do not leave references behind.
				var native_version = JNIEnv.NewString (version);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_version);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			public void OnChanged (global::Java.Lang.Object p0)
			{
				// Converts p0 through Java.Lang.Object's explicit string conversion, then sends it
				// on through the virtual OnChanged(string).
				OnChanged ((string) p0);
			}

		}
	}
}
