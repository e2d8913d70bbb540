/*
 * Lets C# code create and read a Java object that pairs a search result group language with a list
 * of VOD search results, calling it through JNI. Each member names its Java method by a
 * name-and-signature string and calls it through the static _members table. The constructor and
 * Copy turn the managed list into a temporary Java list reference and pass it with the language
 * handle. They free that reference afterwards. Getters and component methods hand the returned
 * local reference to a managed wrapper, which takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod {
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodSearchResultGroup", DoNotGenerateAcw=true)]
    public sealed class VodSearchResultGroup : global::Java.Lang.Object {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the type held by _members rather than looked
        /// up again.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery this type's member table, so its calls resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members and describe this exact class,
        /// so calls on this peer are bound to it.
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
        /// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        internal VodSearchResultGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;Ljava/util/List;)V", "")]
        public unsafe VodSearchResultGroup (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage language, global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult> vods) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;Ljava/util/List;)V";
            // A non-zero handle means this wrapper is already bound to a Java object, so a second
            // one must not be created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The managed list must become a Java list before it can be passed as a JNI argument;
            // this yields a local reference that must be freed.
            IntPtr native_vods = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult>.ToLocalJniHandle (vods);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null language goes to Java as a null reference (IntPtr.Zero) instead of
                // failing in the cast.
                __args [0] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
                __args [1] = new JniArgumentValue (native_vods);
                // StartCreateInstance allocates the Java object. Its handle is bound with
                // SetHandle before FinishCreateInstance runs the constructor, so the new object is
                // already tied to this wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // The temporary list reference is deleted on every path, including when the Java
                // call throws, so local references do not pile up.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vods);
                // Keeps the managed arguments reachable until the JNI call returns, so their Java
                // handles are not released while Java still reads them.
                GC.KeepAlive (language);
                GC.KeepAlive (vods);
            }
        }

        /// <summary>
        /// Built once per type from the Java class name; every __id string in this class is
        /// resolved against it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodSearchResultGroup", typeof (VodSearchResultGroup));
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage Language {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodSearchResultGroup']/method[@name='getLanguage' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getLanguage", "()Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;", "")]
            get {
                const string __id = "getLanguage.()Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;";

                // A nonvirtual call with no arguments, so Java's getLanguage of this class runs on
                // this instance's handle.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it; the caller must not delete it.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult> Vods {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodSearchResultGroup']/method[@name='getVods' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getVods", "()Ljava/util/List;", "")]
            get {
                const string __id = "getVods.()Ljava/util/List;";

                // Same nonvirtual, argument-free call pattern as Language, here for getVods.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The returned java.util.List reference is wrapped as an IList of VodSearchResult,
                // and its local reference passes to that wrapper.
                return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodSearchResultGroup']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component1", "()Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage Component1 ()
        {
            // Calls Java's component1, whose signature returns the same type as getLanguage, and
            // converts the result the same way.
            const string __id = "component1.()Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodSearchResultGroup']/method[@name='component2' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult> Component2 ()
        {
            // Calls Java's component2, which has the same signature as getVods, and wraps the
            // result the same way.
            const string __id = "component2.()Ljava/util/List;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodSearchResultGroup']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.SearchResultGroupLanguage'] and parameter[2][@type='java.util.List']]"
        [global::Android.Runtime.Register ("copy", "(Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;Ljava/util/List;)Lmobi/valrora/bellelin/pxtvui/models/vod/VodSearchResultGroup;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResultGroup Copy (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage language, global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult> vods)
        {
            // Unlike the constructor, there is no handle check here; this instance must already be
            // bound to a Java object for the call to work.
            const string __id = "copy.(Lmobi/valrora/bellelin/pxtvui/enums/SearchResultGroupLanguage;Ljava/util/List;)Lmobi/valrora/bellelin/pxtvui/models/vod/VodSearchResultGroup;";

            // Arguments are prepared exactly as in the constructor: a temporary Java list plus the
            // language handle, or IntPtr.Zero for null.
            IntPtr native_vods = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult>.ToLocalJniHandle (vods);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
                __args [1] = new JniArgumentValue (native_vods);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // The Java result is wrapped as a VodSearchResultGroup through GetObject, which
                // takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResultGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Cleanup mirrors the constructor: the list reference is freed and both arguments
                // stay reachable until the call has returned.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vods);
                GC.KeepAlive (language);
                GC.KeepAlive (vods);
            }
        }

    }
}
