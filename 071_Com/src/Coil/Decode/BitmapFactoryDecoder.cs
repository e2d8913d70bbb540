/*
 * Wraps an existing Java image decoder class and its nested factory so that managed code can
 * create and call them through JNI. Each constructor creates the Java object with a fixed JNI
 * signature and then binds this wrapper to the returned handle. Each method looks up the Java
 * member by name and signature in a per-class JniPeerMembers table and invokes it. Managed
 * arguments are passed as raw handles and kept alive until the call returns. Results come back as
 * local references, which are turned into managed wrapper objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Decode
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to generate a Java callable wrapper, so this type binds
    /// to the named Java class as it is rather than to a generated Java subclass.
    /// </summary>
    [Android.Runtime.Register("coil/decode/BitmapFactoryDecoder", DoNotGenerateAcw = true)]
    public sealed class BitmapFactoryDecoder : Java.Lang.Object, IDecoder
    {
        /// <summary>
        /// This is the lookup table for the Java class, keyed by its JNI name. Every constructor
        /// and method call below resolves its JNI member through it, so the name must match the
        /// Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("coil/decode/BitmapFactoryDecoder", typeof(BitmapFactoryDecoder));

        /// <summary>
        /// Returns the raw JNI handle of the Java class object, for use by other binding code in
        /// the assembly.
        /// </summary>
        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold members report this bound type and its Java class to the Java.Lang.Object
        /// base. The base uses them when it decides how to dispatch calls on this peer.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; transfer
        /// states who owns the given reference.
        /// </summary>
        internal BitmapFactoryDecoder(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Obsolete attribute makes the compiler warn at every call site of this overload.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcoil/decode/ImageSource;Lcoil/request/Options;)V", "")]
        [System.Obsolete("deprecated")]
        public unsafe BitmapFactoryDecoder(ImageSource source, Coil.Request.Options options)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcoil/decode/ImageSource;Lcoil/request/Options;)V";

            // A handle can already be set here when the Java side created this object and is now
            // building its managed peer. Creating a second Java instance would then be wrong, so
            // the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The arguments are placed in stack memory that lasts only for this call, in the
                // same order as the JNI signature. A null managed argument becomes a null Java
                // reference.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(source == null ? IntPtr.Zero : source.Handle);
                args[1] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);

                // StartCreateInstance allocates the Java object for the signature. SetHandle must
                // run before FinishCreateInstance, because the finishing step runs the Java
                // constructor on the object now bound to this wrapper. TransferLocalRef lets the
                // wrapper take over the local reference and release it.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Without these calls, the argument wrappers could be collected and their Java
                // references released while the JNI call still reads their handles.
                GC.KeepAlive(source);
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// Same creation sequence as the two-argument overload, with the lock handle added as the
        /// third JNI argument.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcoil/decode/ImageSource;Lcoil/request/Options;Lkotlinx/coroutines/sync/Semaphore;)V", "")]
        [System.Obsolete("deprecated")]
        public unsafe BitmapFactoryDecoder(ImageSource source, Coil.Request.Options options, Xamarin.KotlinX.Coroutines.Sync.ISemaphore parallelismLock)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcoil/decode/ImageSource;Lcoil/request/Options;Lkotlinx/coroutines/sync/Semaphore;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(source == null ? IntPtr.Zero : source.Handle);
                args[1] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
                args[2] = new JniArgumentValue(parallelismLock == null ? IntPtr.Zero : parallelismLock.Handle);

                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(source);
                GC.KeepAlive(options);
                GC.KeepAlive(parallelismLock);
            }
        }

        /// <summary>
        /// This is the only decoder constructor without the Obsolete attribute. It passes all four
        /// arguments in signature order.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcoil/decode/ImageSource;Lcoil/request/Options;Lkotlinx/coroutines/sync/Semaphore;Lcoil/decode/ExifOrientationPolicy;)V", "")]
        public unsafe BitmapFactoryDecoder(ImageSource source, Coil.Request.Options options, Xamarin.KotlinX.Coroutines.Sync.ISemaphore parallelismLock, ExifOrientationPolicy exifOrientationPolicy)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcoil/decode/ImageSource;Lcoil/request/Options;Lkotlinx/coroutines/sync/Semaphore;Lcoil/decode/ExifOrientationPolicy;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(source == null ? IntPtr.Zero : source.Handle);
                args[1] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
                args[2] = new JniArgumentValue(parallelismLock == null ? IntPtr.Zero : parallelismLock.Handle);
                args[3] = new JniArgumentValue(exifOrientationPolicy == null ? IntPtr.Zero : exifOrientationPolicy.Handle);

                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(source);
                GC.KeepAlive(options);
                GC.KeepAlive(parallelismLock);
                GC.KeepAlive(exifOrientationPolicy);
            }
        }

        /// <summary>
        /// The JNI signature is the Kotlin lowering of a suspending function. The continuation goes
        /// in, and the untyped return value is either the finished result or Kotlin's suspension
        /// marker, so callers have to tell the two apart.
        /// </summary>
        [Android.Runtime.Register("decode", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object Decode(Kotlin.Coroutines.IContinuation p0)
        {
            const string id = "decode.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);

                // The call is dispatched virtually on the Java object. The returned local
                // reference is wrapped and released by GetObject.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The nested factory binds a separate Java class. It uses its own members table, but the
        /// creation and invocation pattern is the same as the outer type's.
        /// </summary>
        [Android.Runtime.Register("coil/decode/BitmapFactoryDecoder$Factory", DoNotGenerateAcw = true)]
        public sealed class Factory : Java.Lang.Object, IDecoder.IFactory
        {
            /// <summary>
            /// This table is separate from the outer class's and is keyed by the nested class's JNI
            /// name, so both must keep their own name.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("coil/decode/BitmapFactoryDecoder$Factory", typeof(BitmapFactoryDecoder.Factory));

            internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            internal Factory(nint javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The no-argument Java constructor takes a null argument pointer, so nothing needs to
            /// be kept alive and no try/finally is needed.
            /// </summary>
            [Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Factory()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";

                if (Handle != IntPtr.Zero)
                    return;

                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            /// <summary>
            /// The integer is passed by value as a JNI int. No managed object is involved, so the
            /// GC.KeepAlive guard is also left out here.
            /// </summary>
            [Android.Runtime.Register(".ctor", "(I)V", "")]
            [System.Obsolete("deprecated")]
            public unsafe Factory(int maxParallelism)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(I)V";

                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(maxParallelism);

                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }

            /// <summary>
            /// Combines the by-value parallelism count with a reference argument. Only the policy
            /// wrapper needs to be kept alive during the call.
            /// </summary>
            [Android.Runtime.Register(".ctor", "(ILcoil/decode/ExifOrientationPolicy;)V", "")]
            public unsafe Factory(int maxParallelism, ExifOrientationPolicy exifOrientationPolicy)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(ILcoil/decode/ExifOrientationPolicy;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(maxParallelism);
                    args[1] = new JniArgumentValue(exifOrientationPolicy == null ? IntPtr.Zero : exifOrientationPolicy.Handle);

                    var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    GC.KeepAlive(exifOrientationPolicy);
                }
            }

            /// <summary>
            /// Asks the Java factory for a decoder, passing the fetched source result, the request
            /// options and the image loader.
            /// </summary>
            [Android.Runtime.Register("create", "(Lcoil/fetch/SourceResult;Lcoil/request/Options;Lcoil/ImageLoader;)Lcoil/decode/Decoder;", "")]
            public unsafe IDecoder Create(Coil.Fetch.SourceResult result, Coil.Request.Options options, IImageLoader imageLoader)
            {
                const string id = "create.(Lcoil/fetch/SourceResult;Lcoil/request/Options;Lcoil/ImageLoader;)Lcoil/decode/Decoder;";

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
                    args[1] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
                    args[2] = new JniArgumentValue(imageLoader == null ? IntPtr.Zero : imageLoader.Handle);

                    // The returned Java object is wrapped as IDecoder. If the Java method returns
                    // null, the wrapped result is a null handle.
                    var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                    return Java.Lang.Object.GetObject<IDecoder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(result);
                    GC.KeepAlive(options);
                    GC.KeepAlive(imageLoader);
                }
            }
        }

        /// <summary>
        /// Default maximum concurrency of <see cref="BitmapFactoryDecoder"/>.
        /// </summary>
        [Android.Runtime.Register("DEFAULT_MAX_PARALLELISM")]
        public const int DefaultMaxParallelism = 4;
    }
}
