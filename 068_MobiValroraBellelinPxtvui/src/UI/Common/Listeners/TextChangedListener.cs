/*
 * Managed peer for a Java ITextWatcher class whose three callbacks work in both directions. When
 * Java fires a callback, the static n_ method finds the managed object and calls its virtual
 * method, so a C# subclass override receives it. When managed code calls the virtual method
 * directly, arguments are packed and the Java afterTextChanged, beforeTextChanged or onTextChanged
 * runs through _members. The string overloads wrap text in Java.Lang.String before taking the
 * ICharSequence path. The public constructor creates the Java object for the runtime type, so a
 * subclass gets its own Java peer.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Java.Interop;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    [global::Android.Runtime.RegisterAttribute("mobi/valrora/bellelin/pxtvui/ui/common/listeners/TextChangedListener", DoNotGenerateAcw=true)]
    public class TextChangedListener : global::Java.Lang.Object, global::Android.Text.ITextWatcher
    {

        /// <summary>
        /// Returns the JNI class handle that _members resolved; `new` hides the base member of the
        /// same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Routes the base object's member lookups through this listener's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; subclasses need this to be rebuilt around handles that
        /// Java already holds.
        /// </summary>
        protected TextChangedListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe TextChangedListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips allocation when the runtime has already attached a handle for an object that
            // Java created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try
            {
                // GetType() rather than a fixed type means a subclass instance is created as that
                // subclass's Java class, which is how its overrides get called from Java.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached marshalling delegate for afterTextChanged, built once on first request.
        /// </summary>
        private static global::System.Delegate cb_afterTextChanged_Landroid_text_Editable_;
#pragma warning disable 0169
        /// <summary>
        /// Named in AfterTextChanged's Register attribute; the runtime calls it to obtain the
        /// native callback.
        /// </summary>
        private static global::System.Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
        {
            if (cb_afterTextChanged_Landroid_text_Editable_ == null)
                cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterTextChanged_Landroid_text_Editable_);
            return cb_afterTextChanged_Landroid_text_Editable_;
        }

        /// <summary>
        /// Java entry point: it wraps both the listener and the editable without taking ownership,
        /// then dispatches virtually so an override handles the event.
        /// </summary>
        private static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_editable)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Text.IEditable p0 = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_editable, JniHandleOwnership.DoNotTransfer);
            __this.AfterTextChanged (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// A null editable reaches Java as a null reference; KeepAlive holds the wrapper until the
        /// call completes.
        /// </summary>
        [global::Android.Runtime.Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
        public unsafe virtual void AfterTextChanged (global::Android.Text.IEditable editable)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((editable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editable).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("afterTextChanged.(Landroid/text/Editable;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (editable);
            }
        }

        /// <summary>
        /// Cached marshalling delegate for beforeTextChanged.
        /// </summary>
        private static global::System.Delegate cb_beforeTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
        private static global::System.Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
        {
            if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
                cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
            return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
        }

        /// <summary>
        /// The three int arguments are forwarded unchanged, in the order start, before, count.
        /// </summary>
        private static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_charSequence, int start, int before, int count)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_charSequence, JniHandleOwnership.DoNotTransfer);
            __this.BeforeTextChanged (p0, start, before, count);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
        public unsafe virtual void BeforeTextChanged (global::Java.Lang.ICharSequence charSequence, int start, int before, int count)
        {
            // ToLocalJniHandle creates a local reference owned by this method, so it is deleted in
            // finally even when the Java call throws.
            IntPtr native_charSequence = global::Android.Runtime.CharSequence.ToLocalJniHandle (charSequence);
            try {
                // The slot order must match the (CharSequence;III) signature: the text goes in
                // slot 0, and the ints go in slots 1 to 3 in parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_charSequence);
                __args [1] = new JniArgumentValue (start);
                __args [2] = new JniArgumentValue (before);
                __args [3] = new JniArgumentValue (count);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("beforeTextChanged.(Ljava/lang/CharSequence;III)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_charSequence);
                global::System.GC.KeepAlive (charSequence);
            }
        }

        public void BeforeTextChanged (string charSequence, int start, int before, int count)
        {
            // Null text stays null; other text is copied into a temporary Java string that is
            // disposed after the call.
            Java.Lang.String native_charSequence = charSequence == null ? null : new Java.Lang.String (charSequence);
            BeforeTextChanged (native_charSequence, start, before, count);
            native_charSequence?.Dispose ();
        }

        /// <summary>
        /// Cached marshalling delegate for onTextChanged.
        /// </summary>
        private static global::System.Delegate cb_onTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
        private static global::System.Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
        {
            if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
                cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnTextChanged_Ljava_lang_CharSequence_III);
            return cb_onTextChanged_Ljava_lang_CharSequence_III;
        }

        /// <summary>
        /// Forwards the ints unchanged as start, count, after, which differs from the parameter
        /// names BeforeTextChanged uses.
        /// </summary>
        private static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_charSequence, int start, int count, int after)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.TextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_charSequence, JniHandleOwnership.DoNotTransfer);
            __this.OnTextChanged (p0, start, count, after);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
        public unsafe virtual void OnTextChanged (global::Java.Lang.ICharSequence charSequence, int start, int count, int after)
        {
            // Same ownership rule as BeforeTextChanged: the local reference made here is deleted
            // in finally.
            IntPtr native_charSequence = global::Android.Runtime.CharSequence.ToLocalJniHandle (charSequence);
            try {
                // The text goes in slot 0, then start, count and after in slots 1 to 3, matching
                // the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_charSequence);
                __args [1] = new JniArgumentValue (start);
                __args [2] = new JniArgumentValue (count);
                __args [3] = new JniArgumentValue (after);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onTextChanged.(Ljava/lang/CharSequence;III)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_charSequence);
                global::System.GC.KeepAlive (charSequence);
            }
        }

        public void OnTextChanged (string charSequence, int start, int count, int after)
        {
            // Wraps the string in a temporary Java string and disposes it after the call; a null
            // string passes through as null.
            Java.Lang.String native_charSequence = charSequence == null ? null : new Java.Lang.String (charSequence);
            OnTextChanged (native_charSequence, start, count, after);
            native_charSequence?.Dispose ();
        }

        /// <summary>
        /// Binds this type to its JNI class name once; the lookup is shared by the properties, the
        /// constructor and all three Java calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/TextChangedListener", typeof (TextChangedListener));
    }
}
