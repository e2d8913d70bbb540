/*
 * Binds a Java item decoration that extends MarginItemDecoration, giving managed code a
 * constructor that takes a context and a margin resource. Member lookups go through the _members
 * table registered for the Java SportsItemDecoration class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsItemDecoration']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsItemDecoration", DoNotGenerateAcw=true)]
    public class SportsItemDecoration : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration.MarginItemDecoration {
        
        internal new static IntPtr class_ref {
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

        /// <summary>
        /// Wraps an existing Java object handle without creating a new one.
        /// </summary>
        protected SportsItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
        public unsafe SportsItemDecoration (global::Android.Content.Context context, int marginResource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (marginResource);
                // Allocates the Java class that matches GetType(), so a subclass gets its own Java
                // type. The handle is attached before FinishCreateInstance runs the constructor
                // with the same two arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Static member table for this class; new hides the MarginItemDecoration table so that
        /// lookups resolve against SportsItemDecoration.
        /// </summary>
        internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsItemDecoration", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsItemDecoration));
    }
}
