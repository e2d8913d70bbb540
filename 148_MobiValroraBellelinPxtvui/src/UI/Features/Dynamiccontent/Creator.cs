/*
 * Exposes the fragment's Java Parcelable creator to managed code, so parcels can be turned back
 * into fragments and typed fragment arrays can be allocated. The constructor creates the Java peer
 * through the no-argument constructor. Both methods then call the Java implementations
 * nonvirtually through the shared peer-member table and wrap what comes back. Because it
 * implements IParcelableCreator, it can be used anywhere that interface is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent
{
    public sealed partial class DynamicContentFragment
    {
        [Register("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment$Creator", DoNotGenerateAcw = true)]
        public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator, IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// Shared table that resolves this class's Java constructor and methods by name and JNI
            /// signature.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment$Creator", typeof(Creator));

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
            /// Wraps an existing Java creator; transfer says whether the given reference becomes
            /// owned by this wrapper.
            /// </summary>
            internal Creator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Creator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";

                // A handle that is already set means the Java peer exists, so creation is skipped.
                if (Handle != IntPtr.Zero)
                    return;

                // The constructor takes no arguments, so no argument buffer is passed.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            [Register("createFromParcel", "(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment;", "")]
            public unsafe global::Java.Lang.Object CreateFromParcel(global::Android.OS.Parcel parcel)
            {
                const string id = "createFromParcel.(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment;";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null parcel reaches Java as a null reference.
                    args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                    // The result is returned as a plain Java object to fit the IParcelableCreator
                    // method, even though the Java method declares a fragment; the wrapper owns
                    // the local reference.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds the parcel wrapper alive until the JNI call has finished using its
                    // handle.
                    GC.KeepAlive(parcel);
                }
            }

            [Register("newArray", "(I)[Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment;", "")]
            public unsafe global::Java.Lang.Object[] NewArray(int size)
            {
                const string id = "newArray.(I)[Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The size goes over as a JNI int; for example, 3 asks Java for a three-element
                // fragment array.
                args[0] = new JniArgumentValue(size);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                // The Java array is converted into a managed DynamicContentFragment array, and the
                // wrapper takes over and frees the returned local reference.
                return (DynamicContentFragment[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(DynamicContentFragment));
            }
        }
    }
}
