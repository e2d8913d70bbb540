/*
 * Wraps the Java SequentialSourceSelector and its nested Factory for C# over JNI. The selector can
 * only be wrapped from an existing Java object, because its one constructor is internal and takes
 * a raw handle. Factory has a public constructor that builds the Java factory, and a Create method
 * that asks that factory for an InternalSourceSelector. SelectBaseUrl copies the managed URL list
 * into a temporary Java List, calls the Java method and converts the returned Java string back,
 * then releases the temporary list.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2.Upstream
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated; the class is sealed, so C# cannot
    /// subclass it.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/SequentialSourceSelector", DoNotGenerateAcw = true)]
    public sealed class SequentialSourceSelector : global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector
    {
        /// <summary>
        /// Holds the JNI class and method IDs for SequentialSourceSelector. It is separate from the
        /// base class's own _members.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/exoplayer2/upstream/SequentialSourceSelector", typeof(SequentialSourceSelector));

        // Metadata.xml XPath class reference: path="/android/package/class[@name='SequentialSourceSelector']"
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal, so only the runtime and this assembly can wrap an existing Java selector.
        /// </summary>
        internal SequentialSourceSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/android/package/class[@name='SequentialSourceSelector']/method[@name='selectBaseUrl' and count(parameter)=1 and parameter[1][@type='java.util.List<java.lang.String>']]"
        [Register("selectBaseUrl", "(Ljava/util/List;)Ljava/lang/String;", "")]
        public override unsafe string? SelectBaseUrl(global::System.Collections.Generic.IList<string?> baseUrls)
        {
            // Copies baseUrls into a new Java List and returns a local reference that this method
            // owns and must delete.
            IntPtr native_baseUrls = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(baseUrls);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_baseUrls);
                // Calls Java selectBaseUrl with the copied list. Changes Java makes to that list
                // are not copied back into baseUrls.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("selectBaseUrl.(Ljava/util/List;)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString release the returned Java string reference. A
                // null Java result gives a null string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the list's local reference even if the call throws, so JNI local
                // references do not build up across repeated calls.
                JNIEnv.DeleteLocalRef(native_baseUrls);
                // Keeps baseUrls reachable until the Java call has finished.
                global::System.GC.KeepAlive(baseUrls);
            }
        }
        /// <summary>
        /// Nested factory bound to the Java SequentialSourceSelector$Factory class; the $ in its
        /// name is how JNI names a nested class.
        /// </summary>
        [Register("com/google/android/exoplayer2/upstream/SequentialSourceSelector$Factory", DoNotGenerateAcw = true)]
        public sealed class Factory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory
        {
            /// <summary>
            /// The Factory has its own JNI member cache for the nested Java class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/exoplayer2/upstream/SequentialSourceSelector$Factory", typeof(Factory));

            // Metadata.xml XPath class reference: path="/android/package/class[@name='SequentialSourceSelector']/class[@name='Factory']"
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, for wrapping an existing Java Factory.
            /// </summary>
            internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/android/package/class[@name='SequentialSourceSelector']/class[@name='Factory']/constructor[@name='SequentialSourceSelector.Factory' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register(".ctor", "(Z)V", "")]
            public unsafe Factory(bool resetOnLoadSuccess) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation if a Java peer is already bound.
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(resetOnLoadSuccess);
                // Same three-step build as other bound constructors: create the Java object, bind
                // the handle, then run the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }

            // Metadata.xml XPath method reference: path="/android/package/class[@name='SequentialSourceSelector']/class[@name='Factory']/method[@name='create' and count(parameter)=0]"
            [Register("create", "()Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;", "")]
            public unsafe global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector Create()
            {
                const string __id = "create.()Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;";
                // Calls Java create with no arguments; the managed side keeps no reference to the
                // selector it returns.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The ! only silences the nullable warning. GetObject takes ownership of the
                // returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}
