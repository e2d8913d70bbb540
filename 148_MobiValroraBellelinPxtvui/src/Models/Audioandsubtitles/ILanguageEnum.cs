/*
 * Declares the managed view of the Java LanguageEnum interface, which reports an int language
 * resource and an array of language-code strings. It also provides the invoker class that makes
 * those calls on any Java object implementing the interface. The Register attribute on the
 * interface names that invoker, so a Java reference with no more specific managed type is wrapped
 * in an ILanguageEnumInvoker. Calls from managed code go out through method IDs that are looked up
 * lazily on the object's own class. Calls from Java into a managed implementation come in through
 * the static n_ methods, whose delegates are supplied by the handler methods named in each
 * Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='LanguageEnum']"
    [Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum", "", "Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnumInvoker")]
    public partial interface ILanguageEnum : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='LanguageEnum']/method[@name='getLanguageResource' and count(parameter)=0]"
        [Register ("getLanguageResource", "()I", "GetGetLanguageResourceHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnumInvoker, DrabeTec.UI.Bindings")]
        int LanguageResource { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='LanguageEnum']/method[@name='getLanguageCode' and count(parameter)=0]"
        [Register ("getLanguageCode", "()[Ljava/lang/String;", "GetGetLanguageCodeHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnumInvoker, DrabeTec.UI.Bindings")]
        string?[]? GetLanguageCode ();
    }

    /// <summary>
    /// Wraps a Java object that is known only as a LanguageEnum; construction fails with
    /// InvalidCastException unless the reference implements that interface.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum", DoNotGenerateAcw = true)]
    internal class ILanguageEnumInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum
    {
        /// <summary>
        /// Member table for the interface class itself; java_class_ref below comes from it and is
        /// used only for the instance-of check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum", typeof (ILanguageEnumInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the object's runtime class held in class_ref, not the interface class, so
            // the value becomes zero after Dispose.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object; it is set in the
        /// constructor, released in Dispose, and used for every method-ID lookup.
        /// </summary>
        IntPtr class_ref;

        public static new ILanguageEnum? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a wrong reference is rejected before the wrapper
        /// takes ownership of it; the error message names both the actual Java class and the
        /// expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.LanguageEnum"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global class reference and sets it to zero, so a second Dispose call
            // skips the delete; the base then releases the object handle.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILanguageEnumInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that stops being valid when the current JNI
            // frame ends, so it is promoted to a global reference for the wrapper's lifetime, and
            // the local one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached once for all instances, so every registration receives the same marshalling
        /// delegate.
        /// </summary>
        static Delegate? cb_getLanguageResource;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of LanguageResource; the runtime asks it for the native
        /// entry point for getLanguageResource when a managed type implements this interface.
        /// </summary>
        static Delegate GetGetLanguageResourceHandler ()
        {
            if (cb_getLanguageResource == null)
                cb_getLanguageResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLanguageResource);
            return cb_getLanguageResource;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Unrecognized value passed to the parameter of method.", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        static int n_GetLanguageResource (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed object behind the Java reference without taking ownership, because
            // that reference still belongs to the Java caller.
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LanguageResource;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per instance after the first lookup; a value of zero means it has not
        /// been resolved yet.
        /// </summary>
        IntPtr id_getLanguageResource;
        public unsafe int LanguageResource {
            get {
                if (id_getLanguageResource == IntPtr.Zero)
                    id_getLanguageResource = JNIEnv.GetMethodID (class_ref, "getLanguageResource", "()I");
                // Calls getLanguageResource on the wrapped object and returns the Java int
                // unchanged.
                return JNIEnv.CallIntMethod (Handle, id_getLanguageResource);
            }
        }

        static Delegate? cb_getLanguageCode;
#pragma warning disable 0169
        static Delegate GetGetLanguageCodeHandler ()
        {
            if (cb_getLanguageCode == null)
                cb_getLanguageCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguageCode);
            return cb_getLanguageCode;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Unrecognized value passed to the parameter of method.", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        static IntPtr n_GetLanguageCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewArray copies the managed string array into a new Java String[] and returns a
            // local reference to it for the Java caller.
            return JNIEnv.NewArray (__this.GetLanguageCode ());
        }
#pragma warning restore 0169

        IntPtr id_getLanguageCode;
        public unsafe string?[]? GetLanguageCode ()
        {
            // The lookup uses the concrete class, so whatever implementation of getLanguageCode
            // that class has with this signature is found.
            if (id_getLanguageCode == IntPtr.Zero)
                id_getLanguageCode = JNIEnv.GetMethodID (class_ref, "getLanguageCode", "()[Ljava/lang/String;");
            // GetArray copies the returned Java String[] into a managed string array, and
            // TransferLocalRef makes it release the local reference afterwards.
            return (string?[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getLanguageCode), JniHandleOwnership.TransferLocalRef, typeof (string));
        }
    }
}
