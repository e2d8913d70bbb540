/*
 * Binds an abstract Java view model that accepts a PIN, so that a managed subclass can implement
 * it. Java calls to enterPinSuccess, error and submitPin reach the managed abstract members
 * through static callbacks that the runtime looks up by the handler names in the Register
 * attributes. Each callback maps the Java this pointer back to its managed wrapper, converts any
 * argument, and runs the override. It hands any result back to Java as a new local reference. The
 * callback delegates are built lazily and cached in static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock
{

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockViewModel", DoNotGenerateAcw=true)]
	public abstract partial class ParentalControlLockViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {

		/// <summary>
		/// Class lookup shared by all instances and keyed to this abstract type's JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockViewModel", typeof (ParentalControlLockViewModel));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object without creating one; protected, because only subclasses
		/// can exist.
		/// </summary>
		protected ParentalControlLockViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']/constructor[@name='ParentalControlLockViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParentalControlLockViewModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when the handle is already set, which happens when the wrapper is
			// being made for an existing Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// GetType is the concrete managed subclass, so the created Java object belongs to
				// the Java class registered for that subclass, and Java calls reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the enterPinSuccess callback. It stays null until the runtime first
		/// requests it through GetEnterPinSuccessHandler, the handler named in the Register
		/// attribute below.
		/// </summary>
		static global::System.Delegate cb_enterPinSuccess;
#pragma warning disable 0169
		static global::System.Delegate GetEnterPinSuccessHandler ()
		{
			// Built once on first request and reused. JNINativeWrapper.CreateDelegate wraps
			// n_EnterPinSuccess so that a managed exception is passed back to Java instead of
			// crossing the native boundary unhandled.
			if (cb_enterPinSuccess == null)
				cb_enterPinSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EnterPinSuccess);
			return cb_enterPinSuccess;
		}

		static IntPtr n_EnterPinSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the wrapper must not
			// free it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned event object, or
			// zero if the override returned null.
			return JNIEnv.ToLocalJniHandle (__this.EnterPinSuccess ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']/method[@name='enterPinSuccess' and count(parameter)=0]"
		[Register ("enterPinSuccess", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "GetEnterPinSuccessHandler")]
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent EnterPinSuccess ();

		/// <summary>
		/// Same lazy caching as cb_enterPinSuccess, for the error callback.
		/// </summary>
		static global::System.Delegate cb_error;
#pragma warning disable 0169
		static global::System.Delegate GetErrorHandler ()
		{
			if (cb_error == null)
				cb_error = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Error);
			return cb_error;
		}

		static IntPtr n_Error (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']/method[@name='error' and count(parameter)=0]"
		[Register ("error", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "GetErrorHandler")]
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent Error ();

		/// <summary>
		/// Cache for the submitPin callback, whose delegate takes a third pointer for the String
		/// argument.
		/// </summary>
		static global::System.Delegate cb_submitPin_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSubmitPin_Ljava_lang_String_Handler ()
		{
			if (cb_submitPin_Ljava_lang_String_ == null)
				cb_submitPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubmitPin_Ljava_lang_String_);
			return cb_submitPin_Ljava_lang_String_;
		}

		static void n_SubmitPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without releasing the Java reference,
			// which the caller still owns.
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// SubmitPin is protected, so Java reaches the override through this callback rather
			// than through a public managed entry point.
			__this.SubmitPin (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']/method[@name='submitPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("submitPin", "(Ljava/lang/String;)V", "GetSubmitPin_Ljava_lang_String_Handler")]
		protected abstract void SubmitPin (string pin);

	}
}
