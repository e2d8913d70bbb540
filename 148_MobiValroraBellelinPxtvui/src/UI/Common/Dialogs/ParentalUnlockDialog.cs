/*
 * Exposes a Java parental unlock dialog class to C# and lets C# subclasses override it. Show,
 * IsShowing and Dismiss forward to the Java methods on the wrapped instance. These members are
 * virtual and register handler names, so when Java calls show, isShowing or dismiss on a managed
 * subclass instance, the call enters through the static n_ methods. Those methods find the managed
 * object and call its overriding member. The nested callback interface carries three events:
 * confirmation with a string, a more-info click and cancellation. C# implementations are reached
 * through registered handlers, while Java-only implementations are wrapped by the invoker class,
 * which forwards each call back to Java through method IDs cached per instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	// Metadata.xml XPath class reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ParentalUnlockDialog']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ParentalUnlockDialog", DoNotGenerateAcw=true)]
	public class ParentalUnlockDialog : global::Java.Lang.Object {

		/// <summary>
		/// Handle of this class's Java class reference from _members; it hides the inherited member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides give the Java.Lang.Object base the class table, Java class and
		/// managed type of this binding; they are hidden from debuggers and editors.
		/// </summary>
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
		/// Protected, unlike the internal one in the sealed dialog, so subclasses can wrap an
		/// existing Java reference; transfer decides who owns it.
		/// </summary>
		protected ParentalUnlockDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ParentalUnlockDialog']/constructor[@name='ParentalUnlockDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ParentalUnlockDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already attached, none is created; otherwise the following
			// steps build one with the no-argument Java constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference leftp;
			// Passes GetType() of this rather than ParentalUnlockDialog, so for a C# subclass the
			// Java object is created for the Java class registered for that subclass.
			leftp = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Ownership of the local reference passes to this object before FinishCreateInstance
			// completes construction on it.
			SetHandle (leftp.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the isShowing handler, built on the first request and then shared by every
		/// instance.
		/// </summary>
		static Delegate cb_isShowing;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the IsShowing getter and found by that name when a
		/// managed subclass is registered with Java.
		/// </summary>
		static Delegate GetIsShowingHandler ()
		{
			if (cb_isShowing == null)
				cb_isShowing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowing);
			return cb_isShowing;
		}

		/// <summary>
		/// Runs when Java calls isShowing on an instance whose managed type overrides it; the
		/// managed result goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsShowing (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the native reference with the JNI caller; the ! only drops the
			// null warning and adds no check.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsShowing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the dismiss handler, built once and shared like the one above.
		/// </summary>
		static Delegate cb_dismiss;
#pragma warning disable 0169
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss == null)
				cb_dismiss = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dismiss);
			return cb_dismiss;
		}

		/// <summary>
		/// Runs when Java calls dismiss on an instance with a managed type, and forwards to the
		/// managed Dismiss.
		/// </summary>
		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dismiss ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for show; its name spells out the Java parameter types: a context, the callback
		/// and an int.
		/// </summary>
		static Delegate cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Show and builds the delegate on first use.
		/// </summary>
		static Delegate GetShow_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_IHandler ()
		{
			if (cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_I == null)
				cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_Show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_I);
			return cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_I;
		}

		/// <summary>
		/// Converts each JNI argument before calling the managed Show. For example, Java show(ctx,
		/// cb, 7) reaches Show with messageId 7, since the int needs no conversion.
		/// </summary>
		static void n_Show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback, int messageId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_context yields a null context, which Show receives as is.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// A Java callback with no managed peer comes back wrapped in
			// IParentalUnlockDialogCallbackInvoker, the type named in the interface's Register
			// attribute.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback? callback = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Show (context, callback, messageId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ParentalUnlockDialog']/method[@name='isShowing' and count(parameter)=0]"
		public virtual unsafe bool IsShowing {
			// The Register attribute sits on the getter because the Java method isShowing is bound
			// as a property.
			[global::Android.Runtime.Register ("isShowing", "()Z", "GetIsShowingHandler")]
			get {
				// Calls isShowing through _members by its "name.signature" key; it takes no
				// arguments, so null stands for the argument array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShowing.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ParentalUnlockDialog']/method[@name='dismiss' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dismiss", "()V", "GetDismissHandler")]
		public virtual unsafe void Dismiss ()
		{
			// Calls the Java dismiss the same way, with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dismiss.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ParentalUnlockDialog']/method[@name='show' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ParentalUnlockDialog.ParentalUnlockDialogCallback'] and parameter[3][@type='int']"
		[global::Android.Runtime.Register ("show", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ParentalUnlockDialog$ParentalUnlockDialogCallback;I)V", "GetShow_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ParentalUnlockDialog_ParentalUnlockDialogCallback_IHandler")]
		public virtual unsafe void Show (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback? callback, int messageId)
		{
			// The try/finally makes both KeepAlive calls run even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null objects pass as IntPtr.Zero, which Java receives as null. With Show(ctx,
				// null, 3), the slots hold ctx.Handle, zero and the int 3.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new JniArgumentValue (messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ParentalUnlockDialog$ParentalUnlockDialogCallback;I)V", this, __args);
			} finally {
				// Keeps context and callback reachable until Java returns, so the handles in
				// __args stay valid.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Class table for the dialog's Java class; every member above reaches Java through it.
		/// </summary>
		static  readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ParentalUnlockDialog", typeof (ParentalUnlockDialog));
		// Metadata.xml XPath interface reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ParentalUnlockDialog']/interface[@name='ParentalUnlockDialog.ParentalUnlockDialogCallback']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ParentalUnlockDialog$ParentalUnlockDialogCallback", DoNotGenerateAcw=true)]
		internal class IParentalUnlockDialogCallbackInvoker : global::Java.Lang.Object, IParentalUnlockDialogCallback {

			/// <summary>
			/// Global reference to the wrapped object's runtime class. Method IDs are looked up on
			/// it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle that Validate tests incoming objects against.
			/// </summary>
			static IntPtr java_class_ref {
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
				// Per-instance runtime class, rather than the one fixed class the outer type
				// returns.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a Java handle to the managed callback; transfer decides who owns the handle
			/// afterwards.
			/// </summary>
			public static ParentalUnlockDialog.IParentalUnlockDialogCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback> (handle, transfer)!;
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the actual Java class when the object does
				// not implement the interface. This runs before the base constructor stores the
				// handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ParentalUnlockDialog.ParentalUnlockDialogCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes the field, so a repeated Dispose
				// skips the delete; the base then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Wraps a Java callback object that has no managed peer, after Validate accepts its
			/// handle.
			/// </summary>
			public IParentalUnlockDialogCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference valid only in the current JNI frame.
				// It is promoted to a global reference for later calls, and the local one is
				// freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for onConfirmParentalControlUnlock, built on the first request and shared
			/// by all instances.
			/// </summary>
			static Delegate cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the interface method and found by that name.
			/// </summary>
			static Delegate GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
			{
				if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ == null)
					cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
				return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls onConfirmParentalControlUnlock on a C# implementation of the
			/// callback.
			/// </summary>
			static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string; DoNotTransfer leaves the Java
				// reference with the caller.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConfirmParentalControlUnlock (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onConfirmParentalControlUnlock_Ljava_lang_String_;
			public unsafe void OnConfirmParentalControlUnlock (string? p0)
			{
				// Looked up on the first call against the runtime class in class_ref, using a
				// signature that takes one String and returns void.
				if (id_onConfirmParentalControlUnlock_Ljava_lang_String_ == IntPtr.Zero)
					id_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConfirmParentalControlUnlock", "(Ljava/lang/String;)V");
				// Creates a Java string for p0 as a local reference. It is deleted right after the
				// call, so repeated calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The string reference is the single JValue argument.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConfirmParentalControlUnlock_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate for onMoreInfoClicked, built once and shared.
			/// </summary>
			static Delegate cb_onMoreInfoClicked;
#pragma warning disable 0169
			static Delegate GetOnMoreInfoClickedHandler ()
			{
				if (cb_onMoreInfoClicked == null)
					cb_onMoreInfoClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMoreInfoClicked);
				return cb_onMoreInfoClicked;
			}

			/// <summary>
			/// Java entry for onMoreInfoClicked on a C# implementation; it carries no arguments
			/// beyond the JNI environment and the target.
			/// </summary>
			static void n_OnMoreInfoClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMoreInfoClicked ();
			}
#pragma warning restore 0169

			IntPtr id_onMoreInfoClicked;
			public unsafe void OnMoreInfoClicked ()
			{
				// Looked up on the first call against class_ref, then reused for the life of this
				// wrapper.
				if (id_onMoreInfoClicked == IntPtr.Zero)
					id_onMoreInfoClicked = JNIEnv.GetMethodID (class_ref, "onMoreInfoClicked", "()V");
				// Forwards the click to the wrapped Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMoreInfoClicked);
			}

			/// <summary>
			/// Delegate for onParentalControlCanceled, built once and shared.
			/// </summary>
			static Delegate cb_onParentalControlCanceled;
#pragma warning disable 0169
			static Delegate GetOnParentalControlCanceledHandler ()
			{
				if (cb_onParentalControlCanceled == null)
					cb_onParentalControlCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnParentalControlCanceled);
				return cb_onParentalControlCanceled;
			}

			/// <summary>
			/// Java entry for onParentalControlCanceled on a C# implementation.
			/// </summary>
			static void n_OnParentalControlCanceled (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnParentalControlCanceled ();
			}
#pragma warning restore 0169

			IntPtr id_onParentalControlCanceled;
			public unsafe void OnParentalControlCanceled ()
			{
				// Looked up on the first call and cached per instance like the other IDs.
				if (id_onParentalControlCanceled == IntPtr.Zero)
					id_onParentalControlCanceled = JNIEnv.GetMethodID (class_ref, "onParentalControlCanceled", "()V");
				// Forwards the cancellation to the wrapped Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onParentalControlCanceled);
			}

			/// <summary>
			/// Class table for the callback interface; java_class_ref reads the interface class
			/// from it.
			/// </summary>
			static  readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ParentalUnlockDialog$ParentalUnlockDialogCallback", typeof (IParentalUnlockDialogCallbackInvoker));
		}

		// Metadata.xml XPath interface reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ParentalUnlockDialog']/interface[@name='ParentalUnlockDialog.ParentalUnlockDialogCallback']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ParentalUnlockDialog$ParentalUnlockDialogCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog/IParentalUnlockDialogCallbackInvoker")]
		public interface IParentalUnlockDialogCallback : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/interface[@name='ParentalUnlockDialog.ParentalUnlockDialogCallback']/method[@name='onConfirmParentalControlUnlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog/IParentalUnlockDialogCallbackInvoker, DrabeTec.UI.Bindings")]
			void OnConfirmParentalControlUnlock (string? p0);

			// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/interface[@name='ParentalUnlockDialog.ParentalUnlockDialogCallback']/method[@name='onMoreInfoClicked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog/IParentalUnlockDialogCallbackInvoker, DrabeTec.UI.Bindings")]
			void OnMoreInfoClicked ();

			// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/interface[@name='ParentalUnlockDialog.ParentalUnlockDialogCallback']/method[@name='onParentalControlCanceled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog/IParentalUnlockDialogCallbackInvoker, DrabeTec.UI.Bindings")]
			void OnParentalControlCanceled ();

		}

	}
}
