/*
 * Lets managed code call, and implement, a Java fetcher interface and its nested factory through
 * JNI. The Fetch method has the shape of a Kotlin suspend function: it takes a continuation and
 * returns an object. IFactoryInvoker wraps a Java object that implements the factory. Its
 * constructor checks the handle against the factory class, then pins a global reference to the
 * object's class. Create uses that class reference to look up the Java method and pass the
 * arguments. n_Create handles the opposite direction, running a managed Create when Java calls
 * into a managed factory.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Coil.Request;
using Java.Interop;
using Java.Lang;
using Kotlin.Coroutines;

namespace Coil.Fetch;

[Register("coil/fetch/Fetcher", "", "Coil.Fetch.IFetcherInvoker")]
public interface IFetcher : IJavaObject
{
    /// <summary>
    /// By the Kotlin suspend-function convention, the returned object is either the result or the
    /// coroutine-suspended marker, with the result delivered later through the continuation.
    /// </summary>
    [Register("fetch", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetFetch_Lkotlin_coroutines_Continuation_Handler:Coil.Fetch.IFetcherInvoker, VelreVia.Shared.Bindings")]
    global::Java.Lang.Object? Fetch(IContinuation continuation);

    [Register("coil/fetch/Fetcher$Factory", DoNotGenerateAcw = true)]
    internal class IFactoryInvoker : global::Java.Lang.Object, IFetcher.IFactory
    {
        /// <summary>
        /// Global reference to the runtime class of the wrapped instance; it serves as
        /// ThresholdClass and for method lookup, and is released in Dispose.
        /// </summary>
        nint class_ref = nint.Zero;

        /// <summary>
        /// Class of the factory interface itself, resolved from _members; Validate uses it to check
        /// a handle's type.
        /// </summary>
        static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        public static IFetcher.IFactory? GetObject(nint handle, JniHandleOwnership transfer)
        {
            return GetObject<IFetcher.IFactory>(handle, transfer);
        }


        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose object does not implement
        /// the factory throws InvalidCastException before any peer is set up.
        /// </summary>
        static nint Validate(nint handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'coil.fetch.Fetcher.Factory'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check and the reset together make a second Dispose skip DeleteGlobalRef
            // instead of freeing the same reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IFactoryInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local reference from GetObjectClass is only valid in the current JNI frame, so
            // it is promoted to a global reference, and the local one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate? cb_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_;
#pragma warning disable 0169
        static Delegate GetCreate_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_Handler()
        {
            // The delegate is built on first request and cached in a static field, so later
            // registrations reuse it.
            if (cb_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_ is null)
                cb_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_Create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_);
            return cb_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_;
        }

        /// <summary>
        /// Each argument handle is wrapped without taking ownership, because Java still owns them;
        /// the managed result is returned to Java as a new local reference.
        /// </summary>
        static nint n_Create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_(nint jnienv, nint native__this, nint native_data, nint native_options, nint native_imageLoader)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Coil.Fetch.IFetcher.IFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_data, JniHandleOwnership.DoNotTransfer)!;
            var options = global::Java.Lang.Object.GetObject<global::Coil.Request.Options>(native_options, JniHandleOwnership.DoNotTransfer)!;
            var imageLoader = global::Java.Lang.Object.GetObject<global::Coil.IImageLoader>(native_imageLoader, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Create(data, options, imageLoader));
        }
#pragma warning restore 0169

        IntPtr id_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_;
        public unsafe IFetcher Create(global::Java.Lang.Object data, Options options, IImageLoader imageLoader)
        {
            // The method ID is resolved once per instance, against the instance's own class, and
            // reused on later calls.
            if (id_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_ == IntPtr.Zero)
                id_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_ = JNIEnv.GetMethodID(class_ref, "create", "(Ljava/lang/Object;Lcoil/request/Options;Lcoil/ImageLoader;)Lcoil/fetch/Fetcher;");
            // data gets its own local reference, which must be deleted after the call; options and
            // imageLoader pass their existing handles, and a null becomes a zero handle, which
            // Java sees as null.
            IntPtr native_data = JNIEnv.ToLocalJniHandle(data);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_data);
            __args[1] = new JValue(options == null ? IntPtr.Zero : ((global::Java.Lang.Object)options).Handle);
            __args[2] = new JValue(imageLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object)imageLoader).Handle);
            // TransferLocalRef hands ownership of the returned local reference to the managed
            // wrapper, so it is not deleted here.
            var __rm = global::Java.Lang.Object.GetObject<global::Coil.Fetch.IFetcher>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_create_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_, __args), JniHandleOwnership.TransferLocalRef)!;

            JNIEnv.DeleteLocalRef(native_data);
            return __rm;
        }

        /// <summary>
        /// Binds the Java name of the factory interface to this invoker type for all member lookups
        /// above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("coil/fetch/Fetcher$Factory", typeof(IFactoryInvoker));
    }

    [JavaTypeParameters(new string[] { "T" })]
    [Register("coil/fetch/Fetcher$Factory", "", "Coil.Fetch.IFetcher/IFactoryInvoker")]
    public interface IFactory : IJavaObject
    {
        [Register("create", "(Ljava/lang/Object;Lcoil/request/Options;Lcoil/ImageLoader;)Lcoil/fetch/Fetcher;", "GetCreate_Ljava_lang_Object_Lcoil_request_Options_Lcoil_ImageLoader_Handler:Coil.Fetch.IFetcher/IFactoryInvoker, VelreVia.Shared.Bindings")]
        IFetcher? Create(global::Java.Lang.Object data, global::Coil.Request.Options options, IImageLoader imageLoader);
    }
}
