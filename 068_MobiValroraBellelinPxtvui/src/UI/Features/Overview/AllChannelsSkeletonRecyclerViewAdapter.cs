/*
 * Wraps a Java adapter class, a subclass of the skeleton adapter, as a managed peer over JNI. A
 * static member table ties the Java class name to this managed type and backs the class-handle and
 * threshold properties. The parameterless constructor creates the Java object and attaches its
 * handle to this instance. The protected constructor wraps a reference that already exists.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsSkeletonRecyclerViewAdapter']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsSkeletonRecyclerViewAdapter", DoNotGenerateAcw=true)]
    public class AllChannelsSkeletonRecyclerViewAdapter : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter
    {
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsSkeletonRecyclerViewAdapter", typeof (AllChannelsSkeletonRecyclerViewAdapter));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected AllChannelsSkeletonRecyclerViewAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsSkeletonRecyclerViewAdapter']/constructor[@name='AllChannelsSkeletonRecyclerViewAdapter' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AllChannelsSkeletonRecyclerViewAdapter ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already attached to this peer, so a second
            // Java object is not made.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // GetType() makes a managed subclass get an instance of its own Java class. The
                // handle is set before FinishCreateInstance runs the Java constructor, so calls
                // made back during construction find this peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}
