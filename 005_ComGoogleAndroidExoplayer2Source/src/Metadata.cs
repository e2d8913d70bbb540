/*
 * Lets managed code call the static Java DashUtil helpers, which load a chunk index, DRM init
 * data, a manifest or a sample format. Each public method turns its arguments into a
 * stack-allocated JNI array. References go in as handles, with null as IntPtr.Zero, and ints go in
 * by value. The method then calls the Java static method by its full signature through the shared
 * _members table. It wraps the returned Java object in a managed peer, or returns null if Java
 * returned null. Reference arguments stay reachable in a finally block until the call returns. The
 * class declares only the internal wrapping constructor, so managed code can't create DashUtil
 * instances, and the helpers need none.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Google.Android.Exoplayer2.Source.Dash
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashUtil']"
    [global::Android.Runtime.Register("com/google/android/exoplayer2/source/dash/DashUtil", DoNotGenerateAcw = true)]
    public sealed class DashUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle resolved by _members, the same value ThresholdClass
        /// reports.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this type's member table, so the base class looks up JNI members
        /// against the Java DashUtil class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "DoNotGenerateAcw == true is incompatible with trimming, but the code path will never be reached as a result of this override.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the JNI class handle from _members.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Reports the managed type registered in _members, which is typeof(DashUtil).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this peer owns it. It is the
        /// only constructor declared here.
        /// </summary>
        internal DashUtil(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Created once for the type; it pairs the Java class name with DashUtil, and all four
        /// static calls resolve their method IDs through StaticMethods on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/dash/DashUtil", typeof(DashUtil));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashUtil']/method[@name='loadChunkIndex' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='int'] and parameter[3][@type='com.google.android.exoplayer2.source.dash.manifest.Representation'] and parameter[4][@type='com.google.android.exoplayer2.upstream.InternalSourceSelector']]"
        [global::Android.Runtime.Register("loadChunkIndex", "(Lcom/google/android/exoplayer2/upstream/DataSource;ILcom/google/android/exoplayer2/source/dash/manifest/Representation;Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;)Lcom/google/android/exoplayer2/extractor/ChunkIndex;", "")]
        public static unsafe global::Com.Google.Android.Exoplayer2.Extractor.ChunkIndex? LoadChunkIndex(global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? dataSource, int trackType, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation? representation, global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector? internalSourceSelector)
        {
            // Passes four arguments in the order of the Java signature: the data source, the int
            // track type, the representation and the source selector.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // IDataSource is an interface, so it is cast to Java.Lang.Object to reach its
                // Handle; Representation is a class and exposes Handle directly.
                __args[0] = new JniArgumentValue((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataSource).Handle);
                __args[1] = new JniArgumentValue(trackType);
                __args[2] = new JniArgumentValue((representation == null) ? IntPtr.Zero : representation.Handle);
                __args[3] = new JniArgumentValue((internalSourceSelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object)internalSourceSelector).Handle);
                // The lookup key is the Java method name, a dot, then its exact JNI signature; if
                // either differs from the Java declaration, the method lookup fails when the call
                // is made.
                var __rm = _members.StaticMethods.InvokeObjectMethod("loadChunkIndex.(Lcom/google/android/exoplayer2/upstream/DataSource;ILcom/google/android/exoplayer2/source/dash/manifest/Representation;Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;)Lcom/google/android/exoplayer2/extractor/ChunkIndex;", __args);
                // GetObject adopts the returned local reference (TransferLocalRef) and wraps it as
                // a ChunkIndex peer; a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ChunkIndex>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only raw handles of these arguments are in __args, so each wrapper is kept
                // reachable until the Java call returns; otherwise the collector could finalize
                // one mid-call.
                GC.KeepAlive(dataSource);
                GC.KeepAlive(representation);
                GC.KeepAlive(internalSourceSelector);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashUtil']/method[@name='loadDrmInitData' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='com.google.android.exoplayer2.source.dash.manifest.Period'] and parameter[3][@type='com.google.android.exoplayer2.upstream.InternalSourceSelector']]"
        [global::Android.Runtime.Register("loadDrmInitData", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/source/dash/manifest/Period;Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;)Lcom/google/android/exoplayer2/drm/DrmInitData;", "")]
        public static unsafe global::Com.Google.Android.Exoplayer2.Drm.DrmInitData? LoadDrmInitData(global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? dataSource, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period? period, global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector? internalSourceSelector)
        {
            // Takes a Period instead of a Representation and has no track type, so only three
            // slots are used.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataSource).Handle);
                // Period is a class, so its Handle is read without a cast; a null period becomes
                // IntPtr.Zero.
                __args[1] = new JniArgumentValue((period == null) ? IntPtr.Zero : period.Handle);
                __args[2] = new JniArgumentValue((internalSourceSelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object)internalSourceSelector).Handle);
                // The result is wrapped as DrmInitData using the same key format, method name plus
                // JNI signature.
                var __rm = _members.StaticMethods.InvokeObjectMethod("loadDrmInitData.(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/source/dash/manifest/Period;Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;)Lcom/google/android/exoplayer2/drm/DrmInitData;", __args);
                // Ownership of the returned local reference moves to the new peer; a null Java
                // result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DrmInitData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps all three reference arguments reachable until the Java call has returned.
                GC.KeepAlive(dataSource);
                GC.KeepAlive(period);
                GC.KeepAlive(internalSourceSelector);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashUtil']/method[@name='loadManifest' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='android.net.Uri']]"
        [global::Android.Runtime.Register("loadManifest", "(Lcom/google/android/exoplayer2/upstream/DataSource;Landroid/net/Uri;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;", "")]
        public static unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest? LoadManifest(global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? dataSource, global::Android.Net.Uri? uri)
        {
            // The Uri argument is cast to Java.Lang.Object to get its handle; a null uri becomes
            // IntPtr.Zero.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataSource).Handle);
                __args[1] = new JniArgumentValue((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object)uri).Handle);
                // The signature takes android.net.Uri and returns DashManifest, and any change to
                // either type must be mirrored in this key string.
                var __rm = _members.StaticMethods.InvokeObjectMethod("loadManifest.(Lcom/google/android/exoplayer2/upstream/DataSource;Landroid/net/Uri;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The data source and the uri are the only reference arguments here, so only they
                // need to stay reachable.
                GC.KeepAlive(dataSource);
                GC.KeepAlive(uri);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashUtil']/method[@name='loadSampleFormat' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='int'] and parameter[3][@type='com.google.android.exoplayer2.source.dash.manifest.Representation'] and parameter[4][@type='com.google.android.exoplayer2.upstream.InternalSourceSelector']]"
        [global::Android.Runtime.Register("loadSampleFormat", "(Lcom/google/android/exoplayer2/upstream/DataSource;ILcom/google/android/exoplayer2/source/dash/manifest/Representation;Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;)Lcom/google/android/exoplayer2/Format;", "")]
        public static unsafe global::Com.Google.Android.Exoplayer2.Format? LoadSampleFormat(global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? dataSource, int trackType, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation? representation, global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector? internalSourceSelector)
        {
            // Its argument layout matches LoadChunkIndex exactly; only the Java method name and
            // the Format return type differ, so the two can be confused without a compile error.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataSource).Handle);
                // The int track type goes through unchanged as a JNI int (I) in the second slot.
                __args[1] = new JniArgumentValue(trackType);
                __args[2] = new JniArgumentValue((representation == null) ? IntPtr.Zero : representation.Handle);
                __args[3] = new JniArgumentValue((internalSourceSelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object)internalSourceSelector).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("loadSampleFormat.(Lcom/google/android/exoplayer2/upstream/DataSource;ILcom/google/android/exoplayer2/source/dash/manifest/Representation;Lcom/google/android/exoplayer2/upstream/InternalSourceSelector;)Lcom/google/android/exoplayer2/Format;", __args);
                // Wraps the returned Java Format in a managed peer that takes the local reference;
                // a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the three reference arguments reachable until the call returns; the int
                // track type needs no such guard.
                GC.KeepAlive(dataSource);
                GC.KeepAlive(representation);
                GC.KeepAlive(internalSourceSelector);
            }
        }
    }
}
