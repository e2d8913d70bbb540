/*
 * Wraps the Java companion object of the dynamic-content fragment so managed code can create it
 * and ask it for new fragment instances. Each member finds its Java constructor or method in the
 * shared peer-member table by name and JNI signature. It packs arguments into a one-slot JNI
 * argument buffer and wraps any returned Java reference in a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent
{
    public sealed partial class DynamicContentFragment
    {
        [Register("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Peer-member table for the Java class; every lookup below uses it, keyed by the
            /// name-and-signature strings declared in each member.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
            /// given reference or leaves it with the caller.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                // A handle that is already set means a Java peer exists, so a second Java object
                // is not created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null marker is passed to Java as a null reference.
                    args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    // The wrapper takes ownership of the new local reference before creation is
                    // finished with the same signature and arguments.
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Keeps the marker wrapper reachable until the JNI call returns, so its handle
                    // cannot be released during the call.
                    GC.KeepAlive(_constructor_marker);
                }
            }

            [Register("newInstance", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment;", "")]
            public unsafe DynamicContentFragment NewInstance(string pageId)
            {
                const string id = "newInstance.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment;";
                // The Java string is a local reference; the finally block frees it whether the
                // call returns or throws.
                IntPtr nativePageId = JNIEnv.NewString(pageId);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativePageId);
                    // Nonvirtual dispatch runs this Java class's own newInstance, not any
                    // override.
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                    // The wrapper takes over the returned local reference and types the result as
                    // a fragment.
                    return global::Java.Lang.Object.GetObject<DynamicContentFragment>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativePageId);
                }
            }
        }
    }
}
