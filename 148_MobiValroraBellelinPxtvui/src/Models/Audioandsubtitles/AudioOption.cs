/*
 * Wraps a Java AudioOption object so managed code can create it, read and set its values and call
 * its methods across JNI. All calls go through the shared static _members table, which resolves
 * the Java class and caches method lookups by the name-and-signature strings held in each __id
 * constant. The public constructor allocates the Java object and attaches it to the new managed
 * instance before the Java constructor runs. The internal constructor instead wraps a Java
 * reference that already exists, the form used when a returned reference such as the one from Copy
 * becomes a managed object. The class also implements ISelectableLanguageOption, so it can be
 * passed to code that expects that interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption", DoNotGenerateAcw = true)]
    public sealed class AudioOption : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption
    {
        /// <summary>
        /// Binds the JNI class name to this managed type; the class lookup and the method-ID
        /// lookups it holds are shared by every instance, so each member below only supplies a
        /// method name and signature.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption", typeof (AudioOption));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the peer members instead of being looked up
        /// again; `new` hides the base member with the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the same shared member table, so calls made through the
        /// base resolve against this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base which Java class and which managed type
        /// this wrapper binds; both come from _members, so they always describe the same class.
        /// </summary>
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
        /// Wraps an existing Java reference instead of creating one; transfer says whether the
        /// wrapper takes over a local or global reference or only borrows it.
        /// </summary>
        internal AudioOption (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/constructor[@name='AudioOption' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.LanguageEnum'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;ZI)V", "")]
        public unsafe AudioOption (string? id, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum? language, bool isSelected, int trackIdentifier)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already attached to this object, and
            // creating a second one would give one managed object two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java constructor (String, LanguageEnum, boolean, int, returning
            // void); it must match the Java side exactly, or the lookup fails at run time.
            const string __id = "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;ZI)V";
            // Copies the managed string into a new Java string local reference, which the finally
            // block releases whether or not construction throws.
            var native_id = JNIEnv.NewString (id);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_id);
                // A null language is sent as a zero handle, which is Java null; any other value
                // must be a Java.Lang.Object subclass, or the cast throws InvalidCastException.
                __args [1] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
                __args [2] = new JniArgumentValue (isSelected);
                __args [3] = new JniArgumentValue (trackIdentifier);
                // Construction happens in three steps: allocate the Java object, attach its handle
                // to this instance with ownership of the local reference, then run the Java
                // constructor with the four arguments. Because of this order, this object already
                // owns the handle before any Java constructor code runs.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
                // Keeps the language wrapper reachable up to this point, so the garbage collector
                // cannot finalize it and free the handle in __args while the Java call is still
                // using it.
                GC.KeepAlive (language);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='getId' and count(parameter)=0]"
        public unsafe string? Id {
            [global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getId.()Ljava/lang/String;";
                // Calls getId virtually on the object's own Java class; TransferLocalRef lets
                // GetString release the returned local reference once it has copied the string.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='getLanguage' and count(parameter)=0]"
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum? Language {
            [global::Android.Runtime.Register ("getLanguage", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;", "")]
            get {
                const string __id = "getLanguage.()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Finds or creates the managed wrapper for the returned LanguageEnum reference,
                // taking over the local reference and releasing it.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath property reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='isSelected' and count(parameter)=0]"
        public unsafe bool Selected {
            [global::Android.Runtime.Register ("isSelected", "()Z", "")]
            get {
                const string __id = "isSelected.()Z";
                // Nothing is cached here, so every read goes into Java and returns what the Java
                // object holds at that moment.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register ("setSelected", "(Z)V", "")]
            set {
                const string __id = "setSelected.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                // Passes the new value to setSelected as a JNI boolean; the flag lives only in the
                // Java object, so later reads of Selected return whatever that object stores.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='getTrackIdentifier' and count(parameter)=0]"
        public unsafe int TrackIdentifier {
            [global::Android.Runtime.Register ("getTrackIdentifier", "()I", "")]
            get {
                const string __id = "getTrackIdentifier.()I";
                // Uses the same virtual-call pattern as the other getters and returns the Java int
                // unchanged.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            // component1 through component4 and copy are called non-virtually, so the AudioOption
            // method body runs directly, with no dispatch through the object's runtime class.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='component2' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component2", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum? Component2 ()
        {
            const string __id = "component2.()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Wraps the returned reference as ILanguageEnum, reusing a managed peer that is
            // already registered for it if there is one.
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='component3' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component3", "()Z", "")]
        public unsafe bool Component3 ()
        {
            const string __id = "component3.()Z";
            // Returns the Java boolean result unchanged.
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='component4' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component4", "()I", "")]
        public unsafe int Component4 ()
        {
            const string __id = "component4.()I";
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/class[@name='AudioOption']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.LanguageEnum'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;ZI)Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? Copy (string? id, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnum? language, bool isSelected, int trackIdentifier)
        {
            // Signature of copy: the same four parameter types as the constructor, with an
            // AudioOption as the result.
            const string __id = "copy.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;ZI)Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;";
            var native_id = JNIEnv.NewString (id);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
                __args [2] = new JniArgumentValue (isSelected);
                __args [3] = new JniArgumentValue (trackIdentifier);
                // The four arguments are marshalled exactly as in the constructor, and the Java
                // reference that comes back is wrapped as an AudioOption that owns the local
                // reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // As in the constructor, the Java string is freed and the language wrapper is kept
                // alive until the call has returned.
                JNIEnv.DeleteLocalRef (native_id);
                GC.KeepAlive (language);
            }
        }
    }
}
