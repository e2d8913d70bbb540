/*
 * Lets managed code use a Java DashWrappingSegmentIndex object through its segment-index queries.
 * The public constructor creates the Java object over JNI and binds its handle to this peer. The
 * internal constructor instead wraps a Java reference that already exists. Each query packs its
 * arguments into a stack-allocated JNI array and calls the Java method whose name and signature it
 * names. It then returns the primitive result, or wraps a returned object as a managed peer. All
 * members resolve the Java class and its methods through the single static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Source.Dash.Manifest;

namespace Com.Google.Android.Exoplayer2.Source.Dash
{
    /// <summary>
    /// A <see cref="IDashSegmentIndex"/> that wraps a <see cref="Com.Google.Android.Exoplayer2.Extractor.ChunkIndex"/>.
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashWrappingSegmentIndex']"
    [global::Android.Runtime.Register("com/google/android/exoplayer2/source/dash/DashWrappingSegmentIndex", DoNotGenerateAcw = true)]
    public sealed class DashWrappingSegmentIndex : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex
    {
        /// <summary>
        /// Returns the JNI class handle resolved by _members, the same value that ThresholdClass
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
        /// Hands the base class this type's own member table, so the base class's JNI lookups
        /// target the Java DashWrappingSegmentIndex class and not a base class.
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
        /// Reports the same JNI class handle as class_ref, taken from _members.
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
        /// Reports the managed type registered in _members, which is
        /// typeof(DashWrappingSegmentIndex).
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
        /// Wraps an existing Java reference rather than creating a new Java object; transfer
        /// decides whether this peer takes ownership of that reference.
        /// </summary>
        internal DashWrappingSegmentIndex(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once for the type, this table pairs the Java class name with this managed type,
        /// and every member below looks up JNI class and method IDs through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/exoplayer2/source/dash/DashWrappingSegmentIndex", typeof(DashWrappingSegmentIndex));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashWrappingSegmentIndex']/constructor[@name='DashWrappingSegmentIndex' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.extractor.ChunkIndex'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/google/android/exoplayer2/extractor/ChunkIndex;J)V", "")]
        public unsafe DashWrappingSegmentIndex(global::Com.Google.Android.Exoplayer2.Extractor.ChunkIndex? chunkIndex, long timeOffsetUs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this peer is already bound to a Java object, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The two slots follow the signature (ChunkIndex, long) in order; a null
                // chunkIndex is passed as a null JNI reference (IntPtr.Zero).
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((chunkIndex == null) ? IntPtr.Zero : ((global::Java.Lang.Object)chunkIndex).Handle);
                __args[1] = new JniArgumentValue(timeOffsetUs);
                // StartCreateInstance allocates the Java object for the runtime type, SetHandle
                // adopts the returned local reference, and FinishCreateInstance then runs the Java
                // constructor with __args, so the handle is attached before the constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/google/android/exoplayer2/extractor/ChunkIndex;J)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/google/android/exoplayer2/extractor/ChunkIndex;J)V", this, __args);
            }
            finally
            {
                // Keeps chunkIndex reachable until the Java constructor has finished, because only
                // its raw handle sits in __args and the managed wrapper could otherwise be
                // collected mid-call.
                GC.KeepAlive(chunkIndex);
            }
        }

        #region Abstract member overrides

        /// <summary>
        /// Calls Java getFirstSegmentNum with no arguments, so a null argument pointer is passed.
        /// </summary>
        public unsafe long FirstSegmentNum
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashWrappingSegmentIndex']/method[@name='getFirstSegmentNum' and count(parameter)=0]"
            [Register("getFirstSegmentNum", "()J", "")]
            get
            {
                const string __id = "getFirstSegmentNum.()J";

                // The abstract-method invoker dispatches on the Java object itself rather than
                // calling a fixed class implementation.
                var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Calls Java isExplicit with no arguments and returns its boolean unchanged.
        /// </summary>
        public unsafe bool IsExplicit
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashWrappingSegmentIndex']/method[@name='isExplicit' and count(parameter)=0]"
            [Register("isExplicit", "()Z", "")]
            get
            {
                const string __id = "isExplicit.()Z";

                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Both parameters are JNI longs (JJ), so their order in __args is the only thing that
        /// tells segmentNum from periodDurationUs; swapping them would still call the method.
        /// </summary>
        [Register("getDurationUs", "(JJ)J", "")]
        public unsafe long GetDurationUs(long segmentNum, long periodDurationUs)
        {
            const string __id = "getDurationUs.(JJ)J";

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(segmentNum);
            __args[1] = new JniArgumentValue(periodDurationUs);
            var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// The only query whose JNI return type is int (I), so it uses the 32-bit invoker; it
        /// passes one long argument.
        /// </summary>
        [Register("getSegmentCount", "(J)I", "")]
        public unsafe int GetSegmentCount(long periodDurationUs)
        {
            const string __id = "getSegmentCount.(J)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(periodDurationUs);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Passes timeUs then periodDurationUs, matching the (JJ)J signature order.
        /// </summary>
        [Register("getSegmentNum", "(JJ)J", "")]
        public unsafe long GetSegmentNum(long timeUs, long periodDurationUs)
        {
            const string __id = "getSegmentNum.(JJ)J";

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(timeUs);
            __args[1] = new JniArgumentValue(periodDurationUs);
            var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Returns a RangedUri object, so this query needs a reference result instead of a
        /// primitive one.
        /// </summary>
        [Register("getSegmentUrl", "(J)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "")]
        public unsafe RangedUri? GetSegmentUrl(long segmentNum)
        {
            const string __id = "getSegmentUrl.(J)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(segmentNum);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // GetObject wraps the returned local reference in a RangedUri peer and takes ownership
            // of it; a null Java result gives null.
            return global::Java.Lang.Object.GetObject<RangedUri>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes segmentNum as the single long argument and returns the Java long result
        /// unchanged.
        /// </summary>
        [Register("getTimeUs", "(J)J", "")]
        public unsafe long GetTimeUs(long segmentNum)
        {
            const string __id = "getTimeUs.(J)J";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(segmentNum);
            var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, __args);
            return __rm;
        }

        #endregion

        /// <summary>
        /// Holds the Java INDEX_UNBOUNDED value, matched to the Java field by its Register name, as
        /// the managed constant IndexUnbounded = -1.
        /// </summary>
        public static class InterfaceConsts
        {
            [Register("INDEX_UNBOUNDED")]
            public const int IndexUnbounded = -1;
        }
    }
}
