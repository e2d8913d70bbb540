/*
 * Lets managed code and Java share one Java activity class. Calls from managed code go out through
 * the cached _members table, keyed by method name plus JNI signature. Calls from Java come back in
 * through static n_ callbacks, whose delegate getters are named in the Register attributes. Two
 * overridable getters report a TrackState and the view model's Java Class. AdapterItemSelected
 * passes an account on to Java. Two static factories ask the Java class for an Intent built from a
 * Context.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/accountselection/AccountSelectionActivity", DoNotGenerateAcw=true)]
	public class AccountSelectionActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Caches the JNI class and method lookups for the Java class named here; every call below
		/// resolves through this one table, and its ManagedPeerType feeds ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/accountselection/AccountSelectionActivity", typeof (AccountSelectionActivity));

		/// <summary>
		/// Hides the base type's class_ref, so code using this type gets the JNI class handle of
		/// this Java class rather than the base's.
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
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given JNI reference.
		/// </summary>
		protected AccountSelectionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once on first request, so registration always receives the same delegate for
		/// getAnalyticsTrackState.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AnalyticsTrackState, so a Java call to
		/// getAnalyticsTrackState on a managed subclass reaches n_GetAnalyticsTrackState.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// The _JniMarshal_PP_L shape reads as env and this pointers in and one object reference
		/// out, matching this method's two IntPtr parameters and IntPtr result.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; reading the virtual property
			// lets a subclass override answer, and ToLocalJniHandle gives Java a fresh local
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The id is the Java name, a dot, then the JNI signature: () means no parameters
				// and the rest is the return type, TrackState.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the new wrapper,
					// which releases it, so nothing here deletes __rm.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback pattern for getViewModelClass: the delegate is built once, and
		/// n_GetViewModelClass returns the managed property's Class as a new local reference.
		/// </summary>
		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// No parameters; returns java.lang.Class.
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for adapterItemSelected; _JniMarshal_PPL_V means env, this, one object
		/// reference, void result.
		/// </summary>
		static Delegate cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_;
#pragma warning disable 0169
		static Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_;
		}

		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java account argument is wrapped as UiAccount; DoNotTransfer leaves the
			// reference owned by Java.
			var account = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount> (native_account, JniHandleOwnership.DoNotTransfer);
			__this.AdapterItemSelected (account);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionActivity']/method[@name='adapterItemSelected' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Account']]"
		[Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/models/Account;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount account)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/models/Account;)V";
			try {
				// One stack slot for the argument; a null account is sent as IntPtr.Zero, a null
				// Java reference, rather than throwing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((account == null) ? IntPtr.Zero : account.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the account wrapper, and with it its Java reference, alive until the Java
				// call has returned.
				GC.KeepAlive (account);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionActivity']/method[@name='getDefaultAccountSelectionIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDefaultAccountSelectionIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetDefaultAccountSelectionIntent (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The context is cast to Java.Lang.Object to read its Handle; null becomes a null
				// Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static call, so there is no receiver; the id names the Java static method and
				// its (Context) to Intent signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultAccountSelectionIntent.(Landroid/content/Context;)Landroid/content/Intent;", __args);
				// The Intent wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionActivity']/method[@name='getSettingsAccountSelectionIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSettingsAccountSelectionIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetSettingsAccountSelectionIntent (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same steps as GetDefaultAccountSelectionIntent; only the Java static method
				// invoked differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSettingsAccountSelectionIntent.(Landroid/content/Context;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionActivity']/constructor[@name='AccountSelectionActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccountSelectionActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this peer for an existing Java object;
			// returning avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object for GetType(), so a managed subclass
			// gets its own Java class. SetHandle binds the object before FinishCreateInstance
			// completes construction, so Java calls made during the constructor can find this
			// wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
