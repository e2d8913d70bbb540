/*
 * Exposes a Java class to managed code as a peer object holding two java.lang.Boolean values and
 * an ErrorType. The constructor creates the Java instance over JNI and binds its handle to this
 * wrapper. Each property getter and setter forwards to the matching Java get or set method, found
 * by JNI signature through the shared _members table. In the other direction, static handler
 * methods build and cache delegates that Java code calls. Each delegate looks up the managed peer
 * from the native pointer and then reads or writes the same property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='PinResult']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/PinResult", DoNotGenerateAcw=true)]
	public partial class PinResult : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class named in the
		/// Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table that every call in this class
		/// uses, so lookups agree on class and signatures.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle to the base class together with ThresholdType below;
		/// both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new one; transfer tells
		/// the base class whether this wrapper takes over that reference.
		/// </summary>
		protected PinResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type; the class path string must match the Register attribute, or method
		/// lookups made through this table go to the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/PinResult", typeof (PinResult));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='PinResult']/constructor[@name='PinResult' and count(parameter)=3 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register (".ctor", "(Ljava/lang/Boolean;Ljava/lang/Boolean;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		public unsafe PinResult (global::Java.Lang.Boolean isConfirmation, global::Java.Lang.Boolean pinChangeSuccess, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor has already attached a Java handle, returning here keeps a
			// second Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack space for the three constructor arguments; it lasts only until this
				// constructor returns, which is long enough for both JNI calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed wrapper is passed as IntPtr.Zero, so the Java constructor
				// receives null for that argument; the same holds for the next two arguments.
				__args [0] = new JniArgumentValue ((isConfirmation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isConfirmation).Handle);
				__args [1] = new JniArgumentValue ((pinChangeSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pinChangeSuccess).Handle);
				__args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// Passes GetType() rather than PinResult, so a managed subclass is created under
				// its own runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/Boolean;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, which receives this;
				// TransferLocalRef makes the wrapper own the local reference returned by the start
				// call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				// Completes construction with the same signature string and argument array as the
				// start call; the two must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/Boolean;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, __args);
			} finally {
				// Keeps the argument wrappers alive until both JNI calls finish, since only their
				// raw handles were copied into the argument array.
				global::System.GC.KeepAlive (isConfirmation);
				global::System.GC.KeepAlive (pinChangeSuccess);
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='PinResult']/method[@name='getConfirmation' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean Confirmation {
			// The third argument names the static method below that Java uses to obtain a callback
			// delegate for this getter.
			[Register ("getConfirmation", "()Ljava/lang/Boolean;", "GetGetConfirmationHandler")]
			get {
				const string __id = "getConfirmation.()Ljava/lang/Boolean;";
		
				// The getter takes no arguments, so null is passed as the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper; a null Java
				// result yields null here.
				var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			[Register ("setConfirmation", "(Ljava/lang/Boolean;)V", "GetSetConfirmation_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setConfirmation.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null clears the Java value, because IntPtr.Zero is sent as Java
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java setter has returned, since only its
					// handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getter callback delegate; it stays null until the handler below is first
		/// asked for it.
		/// </summary>
		static Delegate cb_getConfirmation;
#pragma warning disable 0169
		static Delegate GetGetConfirmationHandler ()
		{
			if (cb_getConfirmation == null)
				cb_getConfirmation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfirmation);
			return cb_getConfirmation;
		}

		/// <summary>
		/// Entry point for Java calls: resolves the managed peer and returns its Confirmation as a
		/// new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetConfirmation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is only borrowed for the duration of the call.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Confirmation is returned to Java as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.Confirmation);
		}
#pragma warning restore 0169

		static Delegate cb_setConfirmation_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetConfirmation_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setConfirmation_Ljava_lang_Boolean_ == null)
				cb_setConfirmation_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfirmation_Ljava_lang_Boolean_);
			return cb_setConfirmation_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-side setter entry point; both native pointers are borrowed, so neither reference is
		/// taken over.
		/// </summary>
		static void n_SetConfirmation_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_confirmation)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_confirmation becomes null, which the setter then passes back to Java
			// as null.
			global::Java.Lang.Boolean? confirmation = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_confirmation, JniHandleOwnership.DoNotTransfer);
			__this.Confirmation = confirmation;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='PinResult']/method[@name='getError' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType Error {
			[Register ("getError", "()Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as Confirmation: the wrapper takes the returned local
				// reference, and a null result stays null.
				var __rsval = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			[Register ("setError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetSetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
			set {
				const string __id = "setError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null ErrorType clears the Java value, matching the constructor's handling
					// of a null error argument.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			// Builds the Error getter delegate lazily, in the same way as the Confirmation
			// handler.
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Error as a new local reference, or a null handle when it is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		static Delegate cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetSetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		static void n_SetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_error yields null, which the Error setter then forwards to Java as
			// null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? error = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.Error = error;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='PinResult']/method[@name='getPinChangeSuccess' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean PinChangeSuccess {
			[Register ("getPinChangeSuccess", "()Ljava/lang/Boolean;", "GetGetPinChangeSuccessHandler")]
			get {
				const string __id = "getPinChangeSuccess.()Ljava/lang/Boolean;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference; a Java null comes back as a null
				// Boolean.
				var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			[Register ("setPinChangeSuccess", "(Ljava/lang/Boolean;)V", "GetSetPinChangeSuccess_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setPinChangeSuccess.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the Java value, the same as the Confirmation setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getPinChangeSuccess;
#pragma warning disable 0169
		static Delegate GetGetPinChangeSuccessHandler ()
		{
			// The delegate is cached after the first request, so JNINativeWrapper runs once for
			// this getter.
			if (cb_getPinChangeSuccess == null)
				cb_getPinChangeSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPinChangeSuccess);
			return cb_getPinChangeSuccess;
		}

		static IntPtr n_GetPinChangeSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java caller a new local reference to the current PinChangeSuccess value.
			return JNIEnv.ToLocalJniHandle (__this.PinChangeSuccess);
		}
#pragma warning restore 0169

		static Delegate cb_setPinChangeSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetPinChangeSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setPinChangeSuccess_Ljava_lang_Boolean_ == null)
				cb_setPinChangeSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPinChangeSuccess_Ljava_lang_Boolean_);
			return cb_setPinChangeSuccess_Ljava_lang_Boolean_;
		}

		static void n_SetPinChangeSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pinChangeSuccess)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.PinResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_pinChangeSuccess is borrowed; zero becomes null before the property setter
			// forwards it to Java.
			global::Java.Lang.Boolean? pinChangeSuccess = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_pinChangeSuccess, JniHandleOwnership.DoNotTransfer);
			__this.PinChangeSuccess = pinChangeSuccess;
		}
#pragma warning restore 0169

	}
}
