/*
 * Declares the managed wrappers for the Java class ViewSkeletonScreen and its nested Builder. Each
 * class keeps a static _members table keyed by its Java name; the method calls in the partial
 * Builder file use it for every JNI lookup, and class_ref, ThresholdClass and ThresholdType all
 * read from it. A Builder is created in Java from a View. A ViewSkeletonScreen reaches managed
 * code by wrapping an existing Java object through its protected handle constructor, for example
 * when Builder.Show returns one.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Views;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen", DoNotGenerateAcw = true)]
    public partial class ViewSkeletonScreen : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen.Builder']"
        [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder", DoNotGenerateAcw = true)]
        public partial class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Builder's own table. Nested Java classes use $ in JNI names, so this string must
            /// match the Java nested class exactly.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder", typeof (Builder));

            /// <summary>
            /// Hides the inherited class_ref and returns the Builder class handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Gives the Builder class handle that the runtime compares with the instance when
            /// choosing how to dispatch calls.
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
            /// Wraps an existing Java builder, for example when a call such as Duration returns one
            /// that needs a new managed wrapper.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base constructor is safe.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base constructor is safe.")]
            [global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
            public unsafe Builder (global::Android.Views.View? view)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Non-zero when the Java side has already created the object and only the managed
                // peer is being attached; in that case no new Java builder is made.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null view goes over as a zero handle, so Java receives null and decides
                    // there whether to accept it.
                    __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    // StartCreateInstance and FinishCreateInstance must get the same signature and
                    // arguments. SetHandle, between them, takes over the new local reference.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
                } finally {
                    // Keeps the view wrapper alive until the Java constructor has run, so its
                    // handle stays valid for the whole call.
                    global::System.GC.KeepAlive (view);
                }
            }
        }

        /// <summary>
        /// Table for the outer class, keyed by its JNI name and shared by Show, Hide and the class
        /// handle properties.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen", typeof (ViewSkeletonScreen));

        /// <summary>
        /// Hides the inherited class_ref and returns the ViewSkeletonScreen class handle from
        /// _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
        /// stands for, which the runtime uses when deciding between virtual and non-virtual calls.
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
        /// Wraps an existing Java screen. Builder.Show reaches this through GetObject when it needs
        /// a new wrapper, and transfer says whether the reference is taken over.
        /// </summary>
        protected ViewSkeletonScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
