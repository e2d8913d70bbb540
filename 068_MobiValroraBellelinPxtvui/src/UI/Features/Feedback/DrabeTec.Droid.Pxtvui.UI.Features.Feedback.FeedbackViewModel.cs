/*
 * Lets managed code work with a Java view model class for a feedback form, which exposes LiveData
 * streams for the account number, loading state, email and feedback validity and submission
 * result, and takes text-change and submit events. Each Java method has three parts: a lazily
 * cached delegate, a static n_ callback that Java calls when a managed subclass overrides the
 * method, and the managed method, which either calls into Java or is abstract. Both directions
 * resolve their Java class and method ids through the type's static _members table.
 * FeedbackViewModelInvoker is the concrete type used to wrap Java instances whose managed type is
 * only known as this abstract class, and it fills in the abstract members by calling Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackViewModel", DoNotGenerateAcw=true)]
	public abstract class FeedbackViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
	{
		/// <summary>
		/// Returns the JNI class handle from _members; the new modifier hides the base view model's
		/// class_ref so lookups made through this type get this Java class rather than the
		/// parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes every InstanceMethods call in this class resolve method ids
		/// against this class's table instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding level stands for, taken from the same _members table
		/// as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, so the runtime can tell whether an
		/// instance is exactly this type or a managed subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java allocation happens here, and transfer
		/// decides whether the wrapper takes over the passed reference.
		/// </summary>
		protected FeedbackViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/constructor[@name='FeedbackViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FeedbackViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a non-zero Handle here means the peer
			// was already bound during construction, and creating a second Java object would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType() rather than for this class, so a managed
			// subclass gets an instance of its own Java class; the no-argument constructor has not
			// run yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before the Java constructor runs, so any callback into managed
			// code during construction can find this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate for the accountNumber callback; it is static, so one delegate serves
		/// every instance and stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_accountNumber;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AccountNumber; the runtime asks for it when
		/// registering native methods for a Java class that overrides accountNumber, and the
		/// delegate is built on first request and reused afterwards.
		/// </summary>
		static Delegate GetAccountNumberHandler ()
		{
			if (cb_accountNumber == null)
				cb_accountNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AccountNumber);
			return cb_accountNumber;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this without taking
		/// ownership, since that reference belongs to the JNI caller, then returns the result as a
		/// fresh local reference that Java owns.
		/// </summary>
		static IntPtr n_AccountNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AccountNumber ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='accountNumber' and count(parameter)=0]"
		[Register ("accountNumber", "()Landroidx/lifecycle/LiveData;", "GetAccountNumberHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? AccountNumber ();

		static Delegate cb_emailIsValid;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetAccountNumberHandler; the _JniMarshal_PP_L shape means
		/// environment, this, and an object reference returned.
		/// </summary>
		static Delegate GetEmailIsValidHandler ()
		{
			if (cb_emailIsValid == null)
				cb_emailIsValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EmailIsValid);
			return cb_emailIsValid;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides emailIsValid; forwards to the managed
		/// EmailIsValid and hands the LiveData back as a new local reference.
		/// </summary>
		static IntPtr n_EmailIsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EmailIsValid ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='emailIsValid' and count(parameter)=0]"
		[Register ("emailIsValid", "()Landroidx/lifecycle/LiveData;", "GetEmailIsValidHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? EmailIsValid ()
		{
			// The id combines the Java method name and its JNI signature, which is the key
			// _members uses to look up and cache the method id.
			const string __id = "emailIsValid.()Landroidx/lifecycle/LiveData;";
			// Virtual dispatch into Java; the runtime may call non-virtually when the managed type
			// matches, so an override of emailIsValid in a managed subclass is not re-entered
			// through this call.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it; a null Java result comes back as a null LiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_emailTextChanged_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback for emailTextChanged; _JniMarshal_PPL_V means one object
		/// argument and no return value.
		/// </summary>
		static Delegate GetEmailTextChanged_Ljava_lang_String_Handler ()
		{
			if (cb_emailTextChanged_Ljava_lang_String_ == null)
				cb_emailTextChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EmailTextChanged_Ljava_lang_String_);
			return cb_emailTextChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// Java side entry for emailTextChanged: maps this and the incoming string to managed
		/// values, then calls the managed method.
		/// </summary>
		static void n_EmailTextChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without owning native_value; a null
			// Java string becomes null, and the ! below only silences the compiler, so null still
			// reaches EmailTextChanged.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EmailTextChanged (value!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='emailTextChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("emailTextChanged", "(Ljava/lang/String;)V", "GetEmailTextChanged_Ljava_lang_String_Handler")]
		public virtual unsafe void EmailTextChanged (string value)
		{
			const string __id = "emailTextChanged.(Ljava/lang/String;)V";
			// NewString creates a JNI local reference holding a copy of value.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One stack-allocated argument slot is enough for the single String parameter and
				// needs no heap cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws;
				// otherwise repeated typing events could fill the local reference table on
				// long-lived threads.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_feedbackIsValid;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the feedbackIsValid callback delegate, the same way as the other
		/// handlers.
		/// </summary>
		static Delegate GetFeedbackIsValidHandler ()
		{
			if (cb_feedbackIsValid == null)
				cb_feedbackIsValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FeedbackIsValid);
			return cb_feedbackIsValid;
		}

		/// <summary>
		/// Java calls this for a managed override of feedbackIsValid; the returned LiveData is
		/// passed back as a new local reference.
		/// </summary>
		static IntPtr n_FeedbackIsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FeedbackIsValid ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='feedbackIsValid' and count(parameter)=0]"
		[Register ("feedbackIsValid", "()Landroidx/lifecycle/LiveData;", "GetFeedbackIsValidHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? FeedbackIsValid ()
		{
			const string __id = "feedbackIsValid.()Landroidx/lifecycle/LiveData;";
			// Calls feedbackIsValid on the Java object, looked up by name and signature in
			// _members.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper takes ownership of the returned local reference; null maps to null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_feedbackTextChanged_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for feedbackTextChanged, shaped as one object argument with a void
		/// return.
		/// </summary>
		static Delegate GetFeedbackTextChanged_Ljava_lang_String_Handler ()
		{
			if (cb_feedbackTextChanged_Ljava_lang_String_ == null)
				cb_feedbackTextChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FeedbackTextChanged_Ljava_lang_String_);
			return cb_feedbackTextChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// Java side entry for feedbackTextChanged; the string is converted without taking
		/// ownership of native_value.
		/// </summary>
		static void n_FeedbackTextChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// A null Java string arrives here as null despite the ! operator.
			__this.FeedbackTextChanged (value!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='feedbackTextChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("feedbackTextChanged", "(Ljava/lang/String;)V", "GetFeedbackTextChanged_Ljava_lang_String_Handler")]
		public virtual unsafe void FeedbackTextChanged (string value)
		{
			const string __id = "feedbackTextChanged.(Ljava/lang/String;)V";
			// Creates the Java string for the single argument as a local reference.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the argument's local reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_loadAccountNumber;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the loadAccountNumber callback; _JniMarshal_PP_V takes only the
		/// environment and this and returns nothing.
		/// </summary>
		static Delegate GetLoadAccountNumberHandler ()
		{
			if (cb_loadAccountNumber == null)
				cb_loadAccountNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAccountNumber);
			return cb_loadAccountNumber;
		}

		/// <summary>
		/// Java side entry for loadAccountNumber; there are no arguments to convert and no result
		/// to return.
		/// </summary>
		static void n_LoadAccountNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadAccountNumber ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='loadAccountNumber' and count(parameter)=0]"
		[Register ("loadAccountNumber", "()V", "GetLoadAccountNumberHandler")]
		public abstract void LoadAccountNumber ();

		static Delegate cb_loadingState;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the loadingState callback, returning an object reference.
		/// </summary>
		static Delegate GetLoadingStateHandler ()
		{
			if (cb_loadingState == null)
				cb_loadingState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadingState);
			return cb_loadingState;
		}

		/// <summary>
		/// Forwards a Java call of loadingState to the managed override and returns its LiveData as
		/// a new local reference.
		/// </summary>
		static IntPtr n_LoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoadingState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? LoadingState ();

		static Delegate cb_sendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the sendFeedback callback; _JniMarshal_PPLLL_V carries three object arguments and
		/// no return value.
		/// </summary>
		static Delegate GetSendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three Java strings in order to p0, p1 and p2, none of them owned here, and
		/// passes them to the managed SendFeedback; null strings stay null.
		/// </summary>
		static void n_SendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendFeedback (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='sendFeedback' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendFeedback", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected abstract void SendFeedback (string? p0, string? p1, string? p2);

		static Delegate cb_submitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the submitFeedback callback, which has the same three-string shape as
		/// sendFeedback.
		/// </summary>
		static Delegate GetSubmitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_submitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_submitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SubmitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_submitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the Java arguments to subject, feedback and email in signature order; a null Java
		/// string reaches SubmitFeedback as null despite the ! operators.
		/// </summary>
		static void n_SubmitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subject, IntPtr native_feedback, IntPtr native_email)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? subject = JNIEnv.GetString (native_subject, JniHandleOwnership.DoNotTransfer);
			string? feedback = JNIEnv.GetString (native_feedback, JniHandleOwnership.DoNotTransfer);
			string? email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			__this.SubmitFeedback (subject!, feedback!, email!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='submitFeedback' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("submitFeedback", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSubmitFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SubmitFeedback (string subject, string feedback, string email)
		{
			const string __id = "submitFeedback.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes its own local reference, in the order subject, feedback, email,
			// matching the JNI signature.
			IntPtr native_subject = JNIEnv.NewString (subject);
			IntPtr native_feedback = JNIEnv.NewString (feedback);
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				// Argument slots must follow the signature order, because Java binds them by
				// position, not by name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_subject);
				__args [1] = new JniArgumentValue (native_feedback);
				__args [2] = new JniArgumentValue (native_email);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three local references are freed in finally, so none outlives the call even
				// if Java throws.
				JNIEnv.DeleteLocalRef (native_subject);
				JNIEnv.DeleteLocalRef (native_feedback);
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		static Delegate cb_submittedSuccessfully;
#pragma warning disable 0169
		static Delegate GetSubmittedSuccessfullyHandler ()
		{
			// Lazily builds the submittedSuccessfully callback.
			if (cb_submittedSuccessfully == null)
				cb_submittedSuccessfully = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SubmittedSuccessfully);
			return cb_submittedSuccessfully;
		}

		/// <summary>
		/// Forwards a Java call of submittedSuccessfully to the managed override and returns the
		/// LiveData as a new local reference.
		/// </summary>
		static IntPtr n_SubmittedSuccessfully (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SubmittedSuccessfully ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='submittedSuccessfully' and count(parameter)=0]"
		[Register ("submittedSuccessfully", "()Landroidx/lifecycle/LiveData;", "GetSubmittedSuccessfullyHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? SubmittedSuccessfully ();

		/// <summary>
		/// The per-type table that maps this managed type to its Java class and caches method ids;
		/// class_ref, the constructor and every Invoke call in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackViewModel", typeof (FeedbackViewModel));
	}

	/// <summary>
	/// Registered under the same Java class name, with no new Java class of its own, so it can wrap
	/// existing Java objects of that class.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackViewModel", DoNotGenerateAcw=true)]
	internal class FeedbackViewModelInvoker : FeedbackViewModel {

		/// <summary>
		/// Wraps an existing Java handle, which is the only way this type is created.
		/// </summary>
		public FeedbackViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table so its calls resolve against an entry keyed to the
		/// invoker type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, so the runtime treats wrapped objects as instances of this
		/// concrete class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='accountNumber' and count(parameter)=0]"
		[Register ("accountNumber", "()Landroidx/lifecycle/LiveData;", "GetAccountNumberHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData? AccountNumber ()
		{
			// The abstract method has no managed body to fall back on, so this dispatches
			// virtually to whatever Java implementation the object has.
			const string __id = "accountNumber.()Landroidx/lifecycle/LiveData;";
			// InvokeAbstractObjectMethod always dispatches virtually, unlike the virtual path in
			// the base class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference; a null result gives null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='loadAccountNumber' and count(parameter)=0]"
		[Register ("loadAccountNumber", "()V", "GetLoadAccountNumberHandler")]
		public override unsafe void LoadAccountNumber ()
		{
			// Calls Java's loadAccountNumber virtually with no arguments.
			const string __id = "loadAccountNumber.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData? LoadingState ()
		{
			// Looks up loadingState by name and signature and calls it virtually on the wrapped
			// object.
			const string __id = "loadingState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned reference is transferred to the LiveData wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='sendFeedback' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendFeedback", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSendFeedback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected override unsafe void SendFeedback (string? p0, string? p1, string? p2)
		{
			// The parameters are nullable; a null string is passed to Java as a null reference.
			const string __id = "sendFeedback.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The three slots keep the p0, p1, p2 order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Abstract dispatch reaches the Java subclass implementation of sendFeedback.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local references are released in finally, even when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackViewModel']/method[@name='submittedSuccessfully' and count(parameter)=0]"
		[Register ("submittedSuccessfully", "()Landroidx/lifecycle/LiveData;", "GetSubmittedSuccessfullyHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData? SubmittedSuccessfully ()
		{
			// Calls submittedSuccessfully virtually on the wrapped Java object.
			const string __id = "submittedSuccessfully.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The wrapper owns the returned local reference; null stays null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Keyed to the same Java class as the base table but to the invoker type, which is what
		/// the invoker's ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackViewModel", typeof (FeedbackViewModelInvoker));
	}
}
