/*
 * Wraps the Java TextChangedListener class, a TextWatcher, so managed code can both call it and
 * subclass it. Each of afterTextChanged, beforeTextChanged and onTextChanged has three parts: a
 * cached delegate getter named in its Register attribute, a static n_ method that Java calls and
 * that forwards to the virtual managed method, and the virtual method itself, which calls the Java
 * method through JNI. A managed subclass that overrides one of these methods therefore receives
 * the Java callbacks. The string overloads wrap the text in a temporary Java string, call the
 * CharSequence version and then dispose the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='TextChangedListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/TextChangedListener", DoNotGenerateAcw=true)]
	public class TextChangedListener : global::Java.Lang.Object, global::Android.Text.ITextWatcher {

		/// <summary>
		/// JNI class handle for TextChangedListener, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/TextChangedListener", typeof (TextChangedListener));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so subclasses can wrap an existing Java handle; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected TextChangedListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextChangedListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object exists, so construction stops
			// here rather than creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// this.GetType() is passed so that a managed subclass gets a Java object of its own
			// matching Java type rather than a plain TextChangedListener.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed afterTextChanged calls; the getter below builds it
		/// once.
		/// </summary>
		static Delegate? cb_afterTextChanged_Landroid_text_Editable_;
#pragma warning disable 0169
		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// Called from Java: maps both handles to managed objects without taking ownership, then
		/// calls the virtual AfterTextChanged so that an override runs. A null Editable arrives as
		/// null.
		/// </summary>
		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_editable)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.IEditable? editable = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_editable, JniHandleOwnership.DoNotTransfer);
			__this.AfterTextChanged (editable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='TextChangedListener']/method[@name='afterTextChanged' and count(parameter)=1 and parameter[1][@type='android.text.Editable']]"
		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
		public virtual unsafe void AfterTextChanged (global::Android.Text.IEditable? editable)
		{
			// Method name plus JNI signature, used to look up and cache the Java method.
			const string __id = "afterTextChanged.(Landroid/text/Editable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((editable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editable).Handle);
				// Invokes the Java afterTextChanged on this object's handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (editable);
			}
		}

		static Delegate? cb_beforeTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Java entry point for beforeTextChanged; the three ints go to BeforeTextChanged in the
		/// order Java supplies them.
		/// </summary>
		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_charSequence, int start, int before, int count)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? charSequence = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_charSequence, JniHandleOwnership.DoNotTransfer);
			__this.BeforeTextChanged (charSequence, start, before, count);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='TextChangedListener']/method[@name='beforeTextChanged' and count(parameter)=4 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void BeforeTextChanged (global::Java.Lang.ICharSequence? charSequence, int start, int before, int count)
		{
			const string __id = "beforeTextChanged.(Ljava/lang/CharSequence;III)V";
			// ToLocalJniHandle makes a local JNI reference for the text; the finally block deletes
			// it, even when the Java call throws, so repeated calls do not build up local
			// references.
			var native_charSequence = CharSequence.ToLocalJniHandle (charSequence);
			try {
				// Slot 0 holds the text and slots 1 to 3 the ints, matching the signature
				// (Ljava/lang/CharSequence;III)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_charSequence);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (before);
				__args [3] = new JniArgumentValue (count);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charSequence);
				global::System.GC.KeepAlive (charSequence);
			}
		}

		/// <summary>
		/// Overload for .NET strings: a null string is passed on as null, otherwise a temporary
		/// Java string is created and then disposed after the call.
		/// </summary>
		public void BeforeTextChanged (string? charSequence, int start, int before, int count)
		{
			var jls_charSequence = charSequence == null ? null : new global::Java.Lang.String (charSequence);
			BeforeTextChanged (jls_charSequence, start, before, count);
			// Disposing releases the temporary Java string at once instead of leaving it to
			// garbage collection.
			jls_charSequence?.Dispose ();
		}

		/// <summary>
		/// Cached delegate for Java-to-managed onTextChanged calls, built on first request.
		/// </summary>
		static Delegate? cb_onTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Java entry point for onTextChanged; passes start, count and after unchanged to the
		/// virtual OnTextChanged.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_charSequence, int start, int count, int after)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? charSequence = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_charSequence, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (charSequence, start, count, after);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='TextChangedListener']/method[@name='onTextChanged' and count(parameter)=4 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void OnTextChanged (global::Java.Lang.ICharSequence? charSequence, int start, int count, int after)
		{
			const string __id = "onTextChanged.(Ljava/lang/CharSequence;III)V";
			// Same local-reference handling as BeforeTextChanged: the reference is created here
			// and deleted in the finally block.
			var native_charSequence = CharSequence.ToLocalJniHandle (charSequence);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_charSequence);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (after);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charSequence);
				global::System.GC.KeepAlive (charSequence);
			}
		}

		/// <summary>
		/// String overload of OnTextChanged, built the same way as the BeforeTextChanged one.
		/// </summary>
		public void OnTextChanged (string? charSequence, int start, int count, int after)
		{
			var jls_charSequence = charSequence == null ? null : new global::Java.Lang.String (charSequence);
			OnTextChanged (jls_charSequence, start, count, after);
			jls_charSequence?.Dispose ();
		}

	}
}
