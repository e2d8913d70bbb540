/*
 * Declares the managed view of the Java SelectableLanguageOption interface: a string id, a
 * LanguageEnum, a selected flag that can be read and written, and an int track identifier.
 * AudioOption implements this interface. The invoker class wraps any Java object that implements
 * the interface when no more specific managed type is registered for it; it checks the reference
 * in Validate and keeps a global reference to the object's concrete class. Managed reads and
 * writes go out through JNIEnv calls, using method IDs resolved on first use. Java calls into
 * managed implementations come back through the static n_ callbacks, each supplied by the
 * Get...Handler method named in the interface's Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']"
    [Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption", "", "Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker")]
    public partial interface ISelectableLanguageOption : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='getId' and count(parameter)=0]"
        [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
        string? Id { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='getLanguage' and count(parameter)=0]"
        [Register ("getLanguage", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;", "GetGetLanguageHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
        global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum? Language { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='isSelected' and count(parameter)=0]"
        bool Selected {
            // The getter and the setter are registered separately, so a Java call to isSelected
            // and a Java call to setSelected each reach their own callback.
            [Register ("isSelected", "()Z", "GetIsSelectedHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")] get;
            [Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='getTrackIdentifier' and count(parameter)=0]"
        [Register ("getTrackIdentifier", "()I", "GetGetTrackIdentifierHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
        int TrackIdentifier { get; }
    }

    /// <summary>
    /// Used when a Java SelectableLanguageOption reference has to be seen as
    /// ISelectableLanguageOption; apart from the class reference and the cached method IDs, it
    /// holds no state of its own.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption", DoNotGenerateAcw = true)]
    internal class ISelectableLanguageOptionInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption
    {
        /// <summary>
        /// Member table for the interface type; it supplies java_class_ref for Validate and the
        /// managed type that ThresholdType reports.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption", typeof (ISelectableLanguageOptionInvoker));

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
            // ThresholdClass reports the concrete class from class_ref, while ThresholdType
            // reports the interface's managed type from _members.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class; every method-ID lookup below
        /// uses it, so it is set in the constructor before any member can run and stays valid until
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Finds the registered wrapper for the handle or creates one; `new` hides
        /// Java.Lang.Object.GetObject.
        /// </summary>
        public static new ISelectableLanguageOption? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // The check is made against the interface class, so any Java class that implements
            // SelectableLanguageOption passes, for example an AudioOption instance.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SelectableLanguageOption"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The class reference is released before base.Dispose drops the object handle, and
            // setting it to zero stops a repeated Dispose from deleting it twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ISelectableLanguageOptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Handle is already valid at this point, because the base constructor has run with the
            // validated reference.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static and filled on the first request, so all instances share one delegate.
        /// </summary>
        static Delegate? cb_getId;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the Register attribute on Id; the runtime calls it when it binds
        /// a managed implementation's getId for Java.
        /// </summary>
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
            return cb_getId;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Unrecognized value passed to the parameter of method.", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed implementation for the Java reference without taking ownership
            // of that borrowed reference.
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the managed id into a new Java string and returns its local reference to the
            // Java caller.
            return JNIEnv.NewString (__this.Id);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first read of Id, then reused for the rest of this wrapper's life.
        /// </summary>
        IntPtr id_getId;
        public unsafe string? Id {
            get {
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
                // Copies the returned Java string into a managed string and releases its local
                // reference through TransferLocalRef.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getLanguage;
#pragma warning disable 0169
        /// <summary>
        /// Same lazily created delegate pattern, here for getLanguage with its object-returning
        /// entry point.
        /// </summary>
        static Delegate GetGetLanguageHandler ()
        {
            if (cb_getLanguage == null)
                cb_getLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguage);
            return cb_getLanguage;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Unrecognized value passed to the parameter of method.", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the LanguageEnum peer, so the
            // managed wrapper keeps its own reference.
            return JNIEnv.ToLocalJniHandle (__this.Language);
        }
#pragma warning restore 0169

        IntPtr id_getLanguage;
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum? Language {
            get {
                if (id_getLanguage == IntPtr.Zero)
                    id_getLanguage = JNIEnv.GetMethodID (class_ref, "getLanguage", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;");
                // Wraps the returned LanguageEnum reference; when no more specific managed type is
                // registered for its class, the wrapper can be an ILanguageEnumInvoker.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum> (JNIEnv.CallObjectMethod (Handle, id_getLanguage), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_isSelected;
#pragma warning disable 0169
        /// <summary>
        /// Handler for isSelected, created on the first request and then reused.
        /// </summary>
        static Delegate GetIsSelectedHandler ()
        {
            if (cb_isSelected == null)
                cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
            return cb_isSelected;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Unrecognized value passed to the parameter of method.", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the flag from the managed implementation and returns it to Java.
            return __this.Selected;
        }
#pragma warning restore 0169

        static Delegate? cb_setSelected_Z;
#pragma warning disable 0169
        /// <summary>
        /// Handler for setSelected, which takes one boolean argument and returns nothing, so it
        /// uses a different delegate type from the getters.
        /// </summary>
        static Delegate GetSetSelected_ZHandler ()
        {
            if (cb_setSelected_Z == null)
                cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
            return cb_setSelected_Z;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Unrecognized value passed to the parameter of method.", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Writes the value that Java passed into the managed implementation.
            __this.Selected = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and the setter cache separate method IDs, because isSelected and setSelected
        /// are distinct Java methods.
        /// </summary>
        IntPtr id_isSelected;
        IntPtr id_setSelected_Z;
        public unsafe bool Selected {
            get {
                if (id_isSelected == IntPtr.Zero)
                    id_isSelected = JNIEnv.GetMethodID (class_ref, "isSelected", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isSelected);
            }
            set {
                if (id_setSelected_Z == IntPtr.Zero)
                    id_setSelected_Z = JNIEnv.GetMethodID (class_ref, "setSelected", "(Z)V");
                // One JValue slot on the stack carries the boolean; that memory lasts until the
                // setter returns, which is after CallVoidMethod has finished.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setSelected_Z, __args);
            }
        }

        static Delegate? cb_getTrackIdentifier;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the track identifier, built on the first request like the others.
        /// </summary>
        static Delegate GetGetTrackIdentifierHandler ()
        {
            if (cb_getTrackIdentifier == null)
                cb_getTrackIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTrackIdentifier);
            return cb_getTrackIdentifier;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Unrecognized value passed to the parameter of method.", Justification = "The native registration is guaranteed to run in the app's origin assembly, and we pin the original assembly. The generated code is still trimming-safe to be used within the origin assembly scope.")]
        static int n_GetTrackIdentifier (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes the managed track identifier to Java as an int.
            return __this.TrackIdentifier;
        }
#pragma warning restore 0169

        IntPtr id_getTrackIdentifier;
        public unsafe int TrackIdentifier {
            get {
                if (id_getTrackIdentifier == IntPtr.Zero)
                    id_getTrackIdentifier = JNIEnv.GetMethodID (class_ref, "getTrackIdentifier", "()I");
                // Returns the int from getTrackIdentifier unchanged; there is no range check, so
                // any Java int value, negative ones included, comes through as is.
                return JNIEnv.CallIntMethod (Handle, id_getTrackIdentifier);
            }
        }
    }
}
