/*
 * Lets managed code create and drive the Java fragment that shows planned recordings in a view
 * pager. Managed construction either attaches to a Java object that already exists or builds a new
 * one through its no-argument Java constructor. Every other member forwards to a Java method by
 * signature, and the abstract-style calls dispatch to the Java object's own implementations. The
 * nested Companion wraps a separate Java object whose NewInstance returns the same fragment type
 * as the static NewInstance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
    /// <summary>
    /// A sealed managed view of an existing Java class. DoNotGenerateAcw stops a second Java class
    /// from being made for it.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment", DoNotGenerateAcw = true)]
    public sealed class PlannedViewPagerFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment
    {
        /// <summary>
        /// Caches the Java class and method IDs for this type. The nested Companion declares its
        /// own _members for its own Java class, which hides this one inside it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment", typeof(PlannedViewPagerFragment));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Used when wrapping a reference Java already holds, with transfer deciding who owns it.
        /// </summary>
        internal PlannedViewPagerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Starts with no Java handle. The body then either finds one already attached or creates
        /// the Java object.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe PlannedViewPagerFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when Java created the object first and the runtime is
            // building its managed peer. Returning here avoids making a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing the runtime type lets _members decide which Java class to instantiate. The
            // null argument array matches the ()V signature.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, ((global::Java.Lang.Object)this).GetType(), null);
            // The handle is bound to this managed object between the two steps. This links the
            // Java object and its managed peer before FinishCreateInstance completes construction.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState
        {
            [Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
            get
            {
                const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

                // Dispatches through the Java object's class and wraps the result. A Java null
                // becomes a null TrackState.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        protected override unsafe int EmptyDescriptionResId
        {
            [Register("getEmptyDescriptionResId", "()I", "")]
            get
            {
                const string __id = "getEmptyDescriptionResId.()I";

                // Returns the Java int as it is, with no range check on the managed side.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
        }

        protected override unsafe int EmptyTitleResId
        {
            [Register("getEmptyTitleResId", "()I", "")]
            get
            {
                const string __id = "getEmptyTitleResId.()I";

                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
        }

        protected override unsafe bool HasTrackingEnabled
        {
            [Register("hasTrackingEnabled", "()Z", "")]
            get
            {
                const string __id = "hasTrackingEnabled.()Z";

                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType RecordingsType
        {
            [Register("getRecordingsType", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "")]
            get
            {
                const string __id = "getRecordingsType.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;";

                // Wraps the returned Java object in a RecordingsType peer and takes over its local
                // reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState TrackingRecordingState
        {
            [Register("getTrackingRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "")]
            get
            {
                const string __id = "getTrackingRecordingState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Not an override: the built (148) BaseMyRecordingsViewPagerFragment no longer declares getRecordingOptionsForRecording.
        [Register("getRecordingOptionsForRecording", "(Ljava/lang/String;)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;", "")]
        protected unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[] GetRecordingOptionsForRecording(string recordingId)
        {
            // The string argument is handled as in the other methods: it becomes a new Java
            // string, freed in finally even if the call throws.
            const string __id = "getRecordingOptionsForRecording.(Ljava/lang/String;)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;";
            IntPtr native_recordingId = JNIEnv.NewString(recordingId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_recordingId);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // GetArray converts the returned Java array into a managed RecordingOptions array
                // and takes over its reference.
                return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_recordingId);
            }
        }

        [Register("loadData", "()V", "")]
        protected override unsafe void LoadData()
        {
            const string __id = "loadData.()V";
            // The Java object's own loadData runs, and no result or exception handling is added
            // here.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.PlannedViewPagerFragment NewInstance()
        {
            const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment;";
            // Static Java factory, so no instance is needed. The returned local reference is
            // wrapped as a fragment peer.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.PlannedViewPagerFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Managed view of a separate nested Java class. Instances are made only by wrapping Java
        /// references through the internal constructor.
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment$Companion", typeof(Companion));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

            protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

            protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [Register("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment;", "")]
            public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.PlannedViewPagerFragment NewInstance()
            {
                const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/PlannedViewPagerFragment;";

                // A nonvirtual call on the Companion object, returning a fragment peer just as the
                // static NewInstance does.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.PlannedViewPagerFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
