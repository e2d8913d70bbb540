/*
 * Connects managed code and Java for the RemoteConfigInitCallback interface in both directions.
 * IRemoteConfigInitCallbackInvoker wraps a raw Java object: its constructor checks the object's
 * class with Validate, then keeps a global reference to the object's runtime class, which
 * InitCompleted uses to look up initCompleted(Z)V once and call it with the flag. In the other
 * direction, GetInitCompleted_ZHandler hands Java a cached delegate to n_InitCompleted_Z, which
 * finds the managed implementation behind the Java `this` and forwards the boolean. Dispose
 * releases the class reference held by the wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash
{
    public partial interface IRemoteConfigInitCallback : IJavaObject, IJavaPeerable
    {
        // InitCompleted (repeated) stands in IRemoteConfigInitCallback.cs.
    }

    [Register("mobi/valrora/bellelin/pxtvui/ui/features/splash/RemoteConfigInitCallback", DoNotGenerateAcw = true)]
    internal class IRemoteConfigInitCallbackInvoker : Java.Lang.Object, IRemoteConfigInitCallback
    {
        /// <summary>
        /// Pairs the Java class name with this type; java_class_ref reads that class's handle for
        /// the instance check in Validate.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/splash/RemoteConfigInitCallback", typeof(IRemoteConfigInitCallbackInvoker));

        private static Delegate cb_initCompleted_Z;

        /// <summary>
        /// Global reference to the wrapped object's actual runtime class, which may be a subclass
        /// of the interface's class. It is owned by this instance, freed in Dispose, and used for
        /// method-ID lookups.
        /// </summary>
        private IntPtr class_ref;
        /// <summary>
        /// Resolved lazily on the first InitCompleted call; IntPtr.Zero means it has not been
        /// looked up yet.
        /// </summary>
        private IntPtr id_initCompleted_Z;

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
        /// before any wrapper state is set up.
        /// </summary>
        public IRemoteConfigInitCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            var localClass = JNIEnv.GetObjectClass(Handle);
            // The local reference from GetObjectClass is only valid in the current native frame,
            // so it is promoted to a global reference before the local one is deleted.
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static IRemoteConfigInitCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRemoteConfigInitCallback>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                // The message names the object's real Java class, which makes a mismatched handle
                // easy to spot.
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'mobi.valrora.bellelin.pxtvui.ui.features.splash.RemoteConfigInitCallback'.");
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            // Zeroing the field after the delete makes a repeated Dispose skip DeleteGlobalRef
            // instead of freeing the same reference twice.
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        private static Delegate GetInitCompleted_ZHandler()
        {
            // The ??= builds the delegate on the first request and reuses the static instance
            // after that.
            return cb_initCompleted_Z ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_InitCompleted_Z));
        }

        private static void n_InitCompleted_Z(IntPtr jnienv, IntPtr native__this, bool shouldShowThirdPartyConsentsItem)
        {
            // DoNotTransfer, because the `this` reference belongs to the JNI caller and must not
            // be released by the managed lookup.
            var callback = Java.Lang.Object.GetObject<IRemoteConfigInitCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            callback.InitCompleted(shouldShowThirdPartyConsentsItem);
        }

        public unsafe void InitCompleted(bool shouldShowThirdPartyConsentsItem)
        {
            if (id_initCompleted_Z == IntPtr.Zero)
            {
                // The descriptor "(Z)V" means one boolean parameter and a void return.
                id_initCompleted_Z = JNIEnv.GetMethodID(class_ref, "initCompleted", "(Z)V");
            }

            // A single stack-allocated argument slot holds the boolean, so the call allocates
            // nothing on the heap.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(shouldShowThirdPartyConsentsItem);
            JNIEnv.CallVoidMethod(Handle, id_initCompleted_Z, args);
        }
    }
}
