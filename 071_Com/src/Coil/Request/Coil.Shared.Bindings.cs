/*
 * Exposes the Java image-request API of the Coil library to .NET through JNI. ImageRequest reads
 * each option through its Java getter, and the nested Builder sets options with chained Java calls
 * that end in Build. All calls go through a static JniPeerMembers table for each Java class,
 * looked up by method name and JNI signature joined with a dot, and returned references are
 * wrapped into managed peers that take ownership of them. The Listener interface is bridged both
 * ways: IListenerInvoker forwards managed calls into a Java listener, and IListenerImplementor
 * turns Java callbacks into .NET events.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

        namespace Coil.Request {
	/// <summary>
	/// Managed peer for a Java ImageRequest object that only reads values. Each property makes a
	/// JNI call every time it is read, so callers that read a value often should keep the result
	/// rather than read the property again. DoNotGenerateAcw means no Java wrapper class is emitted
	/// for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("coil/request/ImageRequest", DoNotGenerateAcw=true)]
	public sealed class ImageRequest : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of coil/request/ImageRequest, read from the shared member table. Code
		/// that needs the raw jclass, such as instance-of checks, can use it without looking the
		/// class up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the base Java.Lang.Object the member table for this class. The runtime resolves
		/// method IDs for this peer through this table, so it must return the same static _members
		/// that the getters below use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This property and ThresholdType report the Java class and managed type this peer is
		/// bound to. The base class reads them to tell the bound type apart from managed
		/// subclasses.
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
		/// Used by the runtime to wrap a Java reference that already exists, for example inside
		/// GetObject. The transfer value tells the base class whether to take over the reference,
		/// copy it or leave it alone.
		/// </summary>
		internal ImageRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Single table shared by every member of this class. It ties the JNI name
		/// coil/request/ImageRequest to this managed type and caches method lookups. Every getter
		/// and NewBuilder call passes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageRequest", typeof (global::Coil.Request.ImageRequest));
		/// <summary>
		/// Boolean getters return the JNI jboolean directly, so no object reference is created and
		/// nothing has to be released. The call is nonvirtual, which is enough because the class is
		/// sealed.
		/// </summary>
		public unsafe bool AllowConversionToBitmap {
			[Register ("getAllowConversionToBitmap", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAllowConversionToBitmap.()Z", this, null);
			}
		}
		public unsafe bool AllowHardware {
			[Register ("getAllowHardware", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAllowHardware.()Z", this, null);
			}
		}
		public unsafe bool AllowRgb565 {
			[Register ("getAllowRgb565", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAllowRgb565.()Z", this, null);
			}
		}
		/// <summary>
		/// Object getters all follow the same steps. They call the Java getter, take the local
		/// reference it returns, and hand it to GetObject with TransferLocalRef. The wrapper then
		/// owns that reference and releases it, so no separate DeleteLocalRef is needed.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap.Config? BitmapConfig {
			[Register ("getBitmapConfig", "()Landroid/graphics/Bitmap$Config;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBitmapConfig.()Landroid/graphics/Bitmap$Config;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Marked nullable: a zero handle from Java produces a null wrapper rather than an
		/// exception.
		/// </summary>
		public unsafe global::Android.Graphics.ColorSpace? ColorSpace {
			[Register ("getColorSpace", "()Landroid/graphics/ColorSpace;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorSpace> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getColorSpace.()Landroid/graphics/ColorSpace;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the Android Context stored in the request, wrapped as a managed peer. If a
		/// managed peer for that Java object is already registered, GetObject can return it instead
		/// of building a new one.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The data value is typed only as java.lang.Object. Callers must cast or inspect the
		/// wrapper themselves to find out what kind of source it holds.
		/// </summary>
		public unsafe global::Java.Lang.Object Data {
			[Register ("getData", "()Ljava/lang/Object;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getData.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This getter and the other dispatcher getters (fetcher, interceptor, transformation) each
		/// read a separate Java field through its own getter. They may return the same dispatcher
		/// object or different ones.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher DecoderDispatcher {
			[Register ("getDecoderDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDecoderDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Wraps the Java Decoder.Factory as its bound interface type. If the Java object has no
		/// managed peer, the interface's invoker type supplies the wrapper.
		/// </summary>
		public unsafe global::Coil.Decode.IDecoder.IFactory DecoderFactory {
			[Register ("getDecoderFactory", "()Lcoil/decode/Decoder$Factory;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Decode.IDecoder.IFactory> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDecoderFactory.()Lcoil/decode/Decoder$Factory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Request.DefaultRequestOptions Defaults {
			[Register ("getDefaults", "()Lcoil/request/DefaultRequestOptions;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.DefaultRequestOptions> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefaults.()Lcoil/request/DefaultRequestOptions;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Request.DefinedRequestOptions Defined {
			[Register ("getDefined", "()Lcoil/request/DefinedRequestOptions;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.DefinedRequestOptions> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefined.()Lcoil/request/DefinedRequestOptions;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Strings use JNIEnv.GetString instead of GetObject. It copies the Java characters into a
		/// .NET string and, with TransferLocalRef, releases the local reference once the copy is
		/// made.
		/// </summary>
		public unsafe string? DiskCacheKey {
			[Register ("getDiskCacheKey", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDiskCacheKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Request.CachePolicy DiskCachePolicy {
			[Register ("getDiskCachePolicy", "()Lcoil/request/CachePolicy;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDiskCachePolicy.()Lcoil/request/CachePolicy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Android.Graphics.Drawables.Drawable? Error {
			[Register ("getError", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getError.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Android.Graphics.Drawables.Drawable? Fallback {
			[Register ("getFallback", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFallback.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher FetcherDispatcher {
			[Register ("getFetcherDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFetcherDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The factory comes back as a kotlin.Pair whose two parts are reached through Pair's own
		/// members. The type of each part is not fixed by this signature.
		/// </summary>
		public unsafe global::Kotlin.Pair? FetcherFactory {
			[Register ("getFetcherFactory", "()Lkotlin/Pair;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFetcherFactory.()Lkotlin/Pair;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher InterceptorDispatcher {
			[Register ("getInterceptorDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInterceptorDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Nullable, because a request can exist without a listener. A listener that was written in
		/// managed code comes back as its original managed object, not as an invoker.
		/// </summary>
		public unsafe global::Coil.Request.ImageRequest.IListener? Listener {
			[Register ("getListener", "()Lcoil/request/ImageRequest$Listener;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest.IListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getListener.()Lcoil/request/ImageRequest$Listener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Reads the Java MemoryCache.Key, which is wrapped as the bound Key class rather than as
		/// an interface.
		/// </summary>
		public unsafe global::Coil.Memory.IMemoryCache.Key? MemoryCacheKey {
			[Register ("getMemoryCacheKey", "()Lcoil/memory/MemoryCache$Key;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache.Key> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMemoryCacheKey.()Lcoil/memory/MemoryCache$Key;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Request.CachePolicy MemoryCachePolicy {
			[Register ("getMemoryCachePolicy", "()Lcoil/request/CachePolicy;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMemoryCachePolicy.()Lcoil/request/CachePolicy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Request.CachePolicy NetworkCachePolicy {
			[Register ("getNetworkCachePolicy", "()Lcoil/request/CachePolicy;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNetworkCachePolicy.()Lcoil/request/CachePolicy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Request.Parameters Parameters {
			[Register ("getParameters", "()Lcoil/request/Parameters;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.Parameters> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getParameters.()Lcoil/request/Parameters;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Android.Graphics.Drawables.Drawable? Placeholder {
			[Register ("getPlaceholder", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlaceholder.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Memory.IMemoryCache.Key? PlaceholderMemoryCacheKey {
			[Register ("getPlaceholderMemoryCacheKey", "()Lcoil/memory/MemoryCache$Key;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache.Key> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlaceholderMemoryCacheKey.()Lcoil/memory/MemoryCache$Key;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Precision, Scale and the cache policies are Java enum-like objects. They are wrapped as
		/// peers, so compare them by the Java equality they carry rather than by managed reference
		/// alone.
		/// </summary>
		public unsafe global::Coil.Size.Precision Precision {
			[Register ("getPrecision", "()Lcoil/size/Precision;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Size.Precision> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPrecision.()Lcoil/size/Precision;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe bool PremultipliedAlpha {
			[Register ("getPremultipliedAlpha", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getPremultipliedAlpha.()Z", this, null);
			}
		}
		public unsafe global::Coil.Size.Scale Scale {
			[Register ("getScale", "()Lcoil/size/Scale;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Size.Scale> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScale.()Lcoil/size/Scale;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Size.ISizeResolver SizeResolver {
			[Register ("getSizeResolver", "()Lcoil/size/SizeResolver;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Size.ISizeResolver> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSizeResolver.()Lcoil/size/SizeResolver;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Request.Tags Tags {
			[Register ("getTags", "()Lcoil/request/Tags;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Request.Tags> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTags.()Lcoil/request/Tags;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Coil.Target.ITarget? Target {
			[Register ("getTarget", "()Lcoil/target/Target;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Target.ITarget> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTarget.()Lcoil/target/Target;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher TransformationDispatcher {
			[Register ("getTransformationDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransformationDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Converts the returned java.util.List handle with JavaList.FromJniHandle. The trailing !
		/// marks the result as non-null for the compiler, but it adds no runtime check.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Coil.Transform.ITransformation> Transformations {
			[Register ("getTransformations", "()Ljava/util/List;", "")]
			get {
				return global::Android.Runtime.JavaList<global::Coil.Transform.ITransformation>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransformations.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		public unsafe global::Coil.Transition.ITransition.IFactory TransitionFactory {
			[Register ("getTransitionFactory", "()Lcoil/transition/Transition$Factory;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Coil.Transition.ITransition.IFactory> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransitionFactory.()Lcoil/transition/Transition$Factory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Asks the Java request for a new Builder and wraps the reference that comes back. The
		/// returned Builder is a separate Java object from this request.
		/// </summary>
		[Register ("newBuilder", "()Lcoil/request/ImageRequest$Builder;", "")]
		public unsafe global::Coil.Request.ImageRequest.Builder NewBuilder ()
		{
			return global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("newBuilder.()Lcoil/request/ImageRequest$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Overload that also passes a Context. A null context is sent as a zero handle, so the
		/// Java side receives null.
		/// </summary>
		[Register ("newBuilder", "(Landroid/content/Context;)Lcoil/request/ImageRequest$Builder;", "")]
		public unsafe global::Coil.Request.ImageRequest.Builder NewBuilder (global::Android.Content.Context? context)
		{
			global::Coil.Request.ImageRequest.Builder __result;
			// The argument block is stack-allocated, which keeps this call from allocating on the
			// heap. It lives only as long as this method frame, which covers the synchronous JNI
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Context is cast to Java.Lang.Object only to read its JNI handle. That handle
			// stays valid only while the managed wrapper is alive.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newBuilder.(Landroid/content/Context;)Lcoil/request/ImageRequest$Builder;", this, __args);
			__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the context wrapper reachable until after the JNI call. Without this, the
			// garbage collector could finalize it during the call and release the handle that was
			// just passed to Java.
			GC.KeepAlive (context);
			return __result;
		}
		/// <summary>
		/// Managed peer for the Java Builder. Each setter calls the Java method of the same name
		/// and wraps the Builder it returns, so calls can be chained: new
		/// Builder(ctx).Data(x).Size(100).Build().
		/// </summary>
		[global::Android.Runtime.Register ("coil/request/ImageRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle of coil/request/ImageRequest$Builder, read from this class's own
			/// member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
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
			/// Wraps a Java Builder that already exists, for example the one returned by
			/// ImageRequest.NewBuilder or by each chained setter.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Member table for the Builder class. It is kept separate from the ImageRequest table
			/// because the method signatures belong to a different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageRequest$Builder", typeof (global::Coil.Request.ImageRequest.Builder));
			/// <summary>
			/// Creates a new Java Builder from a Context. The base constructor is given a zero
			/// handle and DoNotTransfer so that this body can create the Java object itself.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, this wrapper is being built for a Java object that
				// exists, so it must not create a second one.
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// StartCreateInstance finds the constructor for the given signature and
					// creates the Java object for the runtime type returned by GetType().
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
					// Binds this wrapper to the new Java object and takes over the local
					// reference. This has to happen before FinishCreateInstance, which needs the
					// handle set.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and arguments. Both calls
					// must use identical signature strings, or the wrong constructor would be
					// paired with the argument block.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// Runs in finally so the context stays reachable even if construction throws
					// partway through.
					GC.KeepAlive (context);
				}
			}
			/// <summary>
			/// Creates a Builder seeded from an existing request. A null request is passed as a
			/// zero handle, and how Java handles that is decided on the Java side.
			/// </summary>
			[Register (".ctor", "(Lcoil/request/ImageRequest;)V", "")]
			public unsafe Builder (global::Coil.Request.ImageRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcoil/request/ImageRequest;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcoil/request/ImageRequest;)V", this, __args);
				} finally {
					GC.KeepAlive (request);
				}
			}
			/// <summary>
			/// Takes both a request and a Context. The argument order in the array must match the
			/// JNI signature: the request goes in slot 0 and the context in slot 1.
			/// </summary>
			[Register (".ctor", "(Lcoil/request/ImageRequest;Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Coil.Request.ImageRequest request, global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
					__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcoil/request/ImageRequest;Landroid/content/Context;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcoil/request/ImageRequest;Landroid/content/Context;)V", this, __args);
				} finally {
					GC.KeepAlive (request);
					// Both wrappers are kept alive together, because both handles were in the
					// argument block when the constructor ran.
					GC.KeepAlive (context);
				}
			}
			/// <summary>
			/// Adds an HTTP-style header through Java. The two .NET strings must first become Java
			/// strings, and this method owns those references, so it frees them itself.
			/// </summary>
			[Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder AddHeader (string name, string value)
			{
				// NewString creates a Java string local reference. If the JNI call below throws,
				// the finally block still frees both references, which keeps local references from
				// piling up in long loops.
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_value = JNIEnv.NewString (value);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addHeader.(Ljava/lang/String;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the argument strings. The returned Builder reference was
					// already handed to GetObject, which owns it.
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_value);
				}
				return __result;
			}
			/// <summary>
			/// Boolean setters pass the value as a JNI jboolean. No object references are created,
			/// so no KeepAlive or cleanup is needed.
			/// </summary>
			[Register ("allowConversionToBitmap", "(Z)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder AllowConversionToBitmap (bool enable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("allowConversionToBitmap.(Z)Lcoil/request/ImageRequest$Builder;", this, __args);
				// The setter's result is whatever Builder the Java method returns. When that is
				// the same Java object, GetObject can return this same wrapper, so assigning the
				// result back is optional but harmless.
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			[Register ("allowHardware", "(Z)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder AllowHardware (bool enable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("allowHardware.(Z)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			[Register ("allowRgb565", "(Z)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder AllowRgb565 (bool enable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("allowRgb565.(Z)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Passes a Bitmap.Config, or a zero handle when config is null, which Java then
			/// receives as null.
			/// </summary>
			[Register ("bitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder BitmapConfig (global::Android.Graphics.Bitmap.Config? config)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("bitmapConfig.(Landroid/graphics/Bitmap$Config;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (config);
				return __result;
			}
			/// <summary>
			/// Finishes the chain by asking Java to build the request, and wraps the new
			/// ImageRequest. The builder can still be used afterwards, because it is not disposed
			/// here.
			/// </summary>
			[Register ("build", "()Lcoil/request/ImageRequest;", "")]
			public unsafe global::Coil.Request.ImageRequest Build ()
			{
				return global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Lcoil/request/ImageRequest;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// The ColorSpace wrapper is kept alive until after the call, so its handle cannot be
			/// released while Java is reading it.
			/// </summary>
			[Register ("colorSpace", "(Landroid/graphics/ColorSpace;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder ColorSpace (global::Android.Graphics.ColorSpace? colorSpace)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((colorSpace == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorSpace).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("colorSpace.(Landroid/graphics/ColorSpace;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (colorSpace);
				return __result;
			}
			/// <summary>
			/// Overload chosen by the bool type; it maps to the Java signature (Z). Crossfade(true)
			/// turns crossfade on without setting a duration here.
			/// </summary>
			[Register ("crossfade", "(Z)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Crossfade (bool enable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("crossfade.(Z)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Overload chosen by the int type; it maps to the Java signature (I). For example,
			/// Crossfade(300) sends 300 as a jint. Its meaning, milliseconds going by the parameter
			/// name, is applied on the Java side.
			/// </summary>
			[Register ("crossfade", "(I)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Crossfade (int durationMillis)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (durationMillis);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("crossfade.(I)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Data takes any Java object. A .NET value must already be a Java.Lang.Object peer,
			/// such as a Java string or Uri wrapper, before it can be passed.
			/// </summary>
			[Register ("data", "(Ljava/lang/Object;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Data (global::Java.Lang.Object? data)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("data.(Ljava/lang/Object;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (data);
				return __result;
			}
			/// <summary>
			/// Marked Obsolete, so every call site raises a compiler warning. The call still goes
			/// through to the Java decoder setter.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
			[Register ("decoder", "(Lcoil/decode/Decoder;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Decoder (global::Coil.Decode.IDecoder? decoder)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((decoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("decoder.(Lcoil/decode/Decoder;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (decoder);
				return __result;
			}
			/// <summary>
			/// Sets only the decoder dispatcher. Compare Dispatcher, which takes the same argument
			/// type through a different Java method.
			/// </summary>
			[Register ("decoderDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder DecoderDispatcher (global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher dispatcher)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("decoderDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (dispatcher);
				return __result;
			}
			/// <summary>
			/// Sets the decoder factory. A null factory is sent as a zero handle.
			/// </summary>
			[Register ("decoderFactory", "(Lcoil/decode/Decoder$Factory;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder DecoderFactory (global::Coil.Decode.IDecoder.IFactory? factory)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("decoderFactory.(Lcoil/decode/Decoder$Factory;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (factory);
				return __result;
			}
			/// <summary>
			/// Applies a DefaultRequestOptions object. Which fields it fills and which ones earlier
			/// setters override is decided in Java.
			/// </summary>
			[Register ("defaults", "(Lcoil/request/DefaultRequestOptions;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Defaults (global::Coil.Request.DefaultRequestOptions? defaults)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((defaults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaults).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("defaults.(Lcoil/request/DefaultRequestOptions;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (defaults);
				return __result;
			}
			/// <summary>
			/// Takes a nullable key and turns it into a Java string local reference, which is freed
			/// in finally whether or not the call succeeds.
			/// </summary>
			[Register ("diskCacheKey", "(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder DiskCacheKey (string? key)
			{
				IntPtr native_key = JNIEnv.NewString (key);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("diskCacheKey.(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
				return __result;
			}
			/// <summary>
			/// Sets the disk cache policy. The policy is passed as its existing handle, and keeping
			/// the wrapper alive covers the call.
			/// </summary>
			[Register ("diskCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder DiskCachePolicy (global::Coil.Request.CachePolicy? policy)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((policy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("diskCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (policy);
				return __result;
			}
			/// <summary>
			/// Sets a dispatcher through the Java dispatcher method, which differs from the
			/// per-stage dispatcher setters in this class. How it relates to them is decided in
			/// Java.
			/// </summary>
			[Register ("dispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Dispatcher (global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher dispatcher)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("dispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (dispatcher);
				return __result;
			}
			/// <summary>
			/// Error overload for a Drawable instance. The JNI signature names the Drawable type,
			/// so this overload is resolved separately from the int resource version.
			/// </summary>
			[Register ("error", "(Landroid/graphics/drawable/Drawable;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Error (global::Android.Graphics.Drawables.Drawable? drawable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("error.(Landroid/graphics/drawable/Drawable;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (drawable);
				return __result;
			}
			/// <summary>
			/// Error overload for an Android resource ID. The int is passed as a jint, and Java
			/// resolves the resource later.
			/// </summary>
			[Register ("error", "(I)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Error (int drawableResId)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (drawableResId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("error.(I)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Sets the fallback from a Drawable. A null drawable becomes a zero handle.
			/// </summary>
			[Register ("fallback", "(Landroid/graphics/drawable/Drawable;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Fallback (global::Android.Graphics.Drawables.Drawable? drawable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fallback.(Landroid/graphics/drawable/Drawable;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (drawable);
				return __result;
			}
			/// <summary>
			/// Sets the fallback from a resource ID, sent as a jint with no conversion.
			/// </summary>
			[Register ("fallback", "(I)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Fallback (int drawableResId)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (drawableResId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fallback.(I)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Obsolete fetcher setter that raises compiler warnings where it is used. The call
			/// still reaches the Java method.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
			[Register ("fetcher", "(Lcoil/fetch/Fetcher;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Fetcher (global::Coil.Fetch.IFetcher? fetcher)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fetcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fetcher.(Lcoil/fetch/Fetcher;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (fetcher);
				return __result;
			}
			/// <summary>
			/// Sets the dispatcher for the fetch stage only.
			/// </summary>
			[Register ("fetcherDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder FetcherDispatcher (global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher dispatcher)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fetcherDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (dispatcher);
				return __result;
			}
			/// <summary>
			/// Registers a fetcher factory together with a java.lang.Class. The JavaTypeParameters
			/// attribute records the Java type parameter T, and the Class argument is what carries
			/// that type at run time.
			/// </summary>
			[Register ("fetcherFactory", "(Lcoil/fetch/Fetcher$Factory;Ljava/lang/Class;)Lcoil/request/ImageRequest$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Coil.Request.ImageRequest.Builder FetcherFactory (global::Coil.Fetch.IFetcher.IFactory? factory, global::Java.Lang.Class? type)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				// The Class wrapper is the second argument. Its slot order must match the
				// signature: factory first, then the class.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fetcherFactory.(Lcoil/fetch/Fetcher$Factory;Ljava/lang/Class;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (factory);
				GC.KeepAlive (type);
				return __result;
			}
			/// <summary>
			/// Sets the dispatcher for the interceptor stage only.
			/// </summary>
			[Register ("interceptorDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder InterceptorDispatcher (global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher dispatcher)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("interceptorDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (dispatcher);
				return __result;
			}
			/// <summary>
			/// Registers a Listener object. A managed implementation has its own Java peer, so its
			/// handle can be passed like any other.
			/// </summary>
			[Register ("listener", "(Lcoil/request/ImageRequest$Listener;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Listener (global::Coil.Request.ImageRequest.IListener? listener)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("listener.(Lcoil/request/ImageRequest$Listener;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (listener);
				return __result;
			}
			/// <summary>
			/// Registers four Kotlin function objects as callbacks: two Function1 for start and
			/// cancel, and two Function2 for error and success. Any of them can be null, and each
			/// null is sent as a zero handle.
			/// </summary>
			[Register ("listener", "(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Listener (global::Kotlin.Jvm.Functions.IFunction1? onStart, global::Kotlin.Jvm.Functions.IFunction1? onCancel, global::Kotlin.Jvm.Functions.IFunction2? onError, global::Kotlin.Jvm.Functions.IFunction2? onSuccess)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((onStart == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onStart).Handle);
				__args [1] = new JniArgumentValue ((onCancel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onCancel).Handle);
				__args [2] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				__args [3] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("listener.(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// All four callback wrappers stay alive until the call returns, because each
				// handle was written into the argument block.
				GC.KeepAlive (onStart);
				GC.KeepAlive (onCancel);
				GC.KeepAlive (onError);
				GC.KeepAlive (onSuccess);
				return __result;
			}
			/// <summary>
			/// Sets the memory cache key from a Key object.
			/// </summary>
			[Register ("memoryCacheKey", "(Lcoil/memory/MemoryCache$Key;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder MemoryCacheKey (global::Coil.Memory.IMemoryCache.Key? key)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Key is a bound class, so its Handle is read directly without the cast to
				// Java.Lang.Object that interface-typed arguments need.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : key.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("memoryCacheKey.(Lcoil/memory/MemoryCache$Key;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (key);
				return __result;
			}
			/// <summary>
			/// String overload of the memory cache key. The string is turned into a Java string for
			/// the call and freed afterwards.
			/// </summary>
			[Register ("memoryCacheKey", "(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder MemoryCacheKey (string? key)
			{
				IntPtr native_key = JNIEnv.NewString (key);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("memoryCacheKey.(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
				return __result;
			}
			/// <summary>
			/// Sets the memory cache policy.
			/// </summary>
			[Register ("memoryCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder MemoryCachePolicy (global::Coil.Request.CachePolicy? policy)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((policy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("memoryCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (policy);
				return __result;
			}
			/// <summary>
			/// Sets the network cache policy. It uses the same CachePolicy type as the memory and
			/// disk setters, but a different Java method.
			/// </summary>
			[Register ("networkCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder NetworkCachePolicy (global::Coil.Request.CachePolicy? policy)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((policy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("networkCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (policy);
				return __result;
			}
			/// <summary>
			/// Replaces the parameters with a Parameters object. SetParameter and RemoveParameter
			/// below change single entries instead.
			/// </summary>
			[Register ("parameters", "(Lcoil/request/Parameters;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Parameters (global::Coil.Request.Parameters? parameters)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("parameters.(Lcoil/request/Parameters;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (parameters);
				return __result;
			}
			/// <summary>
			/// Sets the placeholder from a Drawable instance.
			/// </summary>
			[Register ("placeholder", "(Landroid/graphics/drawable/Drawable;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Placeholder (global::Android.Graphics.Drawables.Drawable? drawable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("placeholder.(Landroid/graphics/drawable/Drawable;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (drawable);
				return __result;
			}
			/// <summary>
			/// Sets the placeholder from a resource ID, passed as a jint.
			/// </summary>
			[Register ("placeholder", "(I)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Placeholder (int drawableResId)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (drawableResId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("placeholder.(I)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Sets the memory cache key for the placeholder, as a Key object.
			/// </summary>
			[Register ("placeholderMemoryCacheKey", "(Lcoil/memory/MemoryCache$Key;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder PlaceholderMemoryCacheKey (global::Coil.Memory.IMemoryCache.Key? key)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : key.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("placeholderMemoryCacheKey.(Lcoil/memory/MemoryCache$Key;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (key);
				return __result;
			}
			/// <summary>
			/// String form of the placeholder cache key. The Java string reference is released in
			/// finally.
			/// </summary>
			[Register ("placeholderMemoryCacheKey", "(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder PlaceholderMemoryCacheKey (string? key)
			{
				IntPtr native_key = JNIEnv.NewString (key);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("placeholderMemoryCacheKey.(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
				return __result;
			}
			/// <summary>
			/// Sets the precision value. A null value becomes a zero handle.
			/// </summary>
			[Register ("precision", "(Lcoil/size/Precision;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Precision (global::Coil.Size.Precision? precision)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((precision == null) ? IntPtr.Zero : ((global::Java.Lang.Object) precision).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("precision.(Lcoil/size/Precision;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (precision);
				return __result;
			}
			/// <summary>
			/// Boolean setter for premultiplied alpha, passed as a jboolean.
			/// </summary>
			[Register ("premultipliedAlpha", "(Z)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder PremultipliedAlpha (bool enable)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("premultipliedAlpha.(Z)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Removes a header by name. The name is declared non-nullable, but this method does
			/// not check it before converting.
			/// </summary>
			[Register ("removeHeader", "(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder RemoveHeader (string name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("removeHeader.(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
				return __result;
			}
			/// <summary>
			/// Removes one parameter by key. It uses the same create-call-free steps for the Java
			/// string as the other string setters.
			/// </summary>
			[Register ("removeParameter", "(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder RemoveParameter (string key)
			{
				IntPtr native_key = JNIEnv.NewString (key);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("removeParameter.(Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
				return __result;
			}
			/// <summary>
			/// Sets the scale value.
			/// </summary>
			[Register ("scale", "(Lcoil/size/Scale;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Scale (global::Coil.Size.Scale? scale)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((scale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scale).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("scale.(Lcoil/size/Scale;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (scale);
				return __result;
			}
			/// <summary>
			/// Sets a header value, which unlike AddHeader goes through the Java setHeader method.
			/// Both Java strings are freed in finally, in the same order they were created.
			/// </summary>
			[Register ("setHeader", "(Ljava/lang/String;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder SetHeader (string name, string value)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_value = JNIEnv.NewString (value);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setHeader.(Ljava/lang/String;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_value);
				}
				return __result;
			}
			/// <summary>
			/// Sets one parameter. Only the key needs a new Java string, because the value is
			/// already a Java object whose handle is passed directly.
			/// </summary>
			[Register ("setParameter", "(Ljava/lang/String;Ljava/lang/Object;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder SetParameter (string key, global::Java.Lang.Object? value)
			{
				IntPtr native_key = JNIEnv.NewString (key);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setParameter.(Ljava/lang/String;Ljava/lang/Object;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					// The value wrapper is kept alive in finally. Since the value's own handle,
					// not a copy, went into the argument block, it must outlive the call.
					GC.KeepAlive (value);
				}
				return __result;
			}
			/// <summary>
			/// Three-argument form that also passes a memory cache key string. Two Java strings are
			/// created here and both are freed in finally.
			/// </summary>
			[Register ("setParameter", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder SetParameter (string key, global::Java.Lang.Object? value, string? memoryCacheKey)
			{
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_memoryCacheKey = JNIEnv.NewString (memoryCacheKey);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					__args [2] = new JniArgumentValue (native_memoryCacheKey);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setParameter.(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_memoryCacheKey);
					GC.KeepAlive (value);
				}
				return __result;
			}
			/// <summary>
			/// Sets width and height as Dimension objects, in that order, to match the signature.
			/// </summary>
			[Register ("size", "(Lcoil/size/Dimension;Lcoil/size/Dimension;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Size (global::Coil.Size.Dimension? width, global::Coil.Size.Dimension? height)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [1] = new JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Lang.Object) height).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("size.(Lcoil/size/Dimension;Lcoil/size/Dimension;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (width);
				GC.KeepAlive (height);
				return __result;
			}
			/// <summary>
			/// Sets the size from one Size object.
			/// </summary>
			[Register ("size", "(Lcoil/size/Size;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Size (global::Coil.Size.Size? size)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("size.(Lcoil/size/Size;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (size);
				return __result;
			}
			/// <summary>
			/// Sets the size through a resolver, so the size is worked out later by the resolver's
			/// Java code and not fixed here.
			/// </summary>
			[Register ("size", "(Lcoil/size/SizeResolver;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Size (global::Coil.Size.ISizeResolver? resolver)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resolver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolver).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("size.(Lcoil/size/SizeResolver;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (resolver);
				return __result;
			}
			/// <summary>
			/// Single-int overload that maps to (I). For example, Size(100) sends one jint, 100.
			/// How that one value is applied to both sides is decided in Java.
			/// </summary>
			[Register ("size", "(I)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Size (int size)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("size.(I)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Two-int overload that maps to (II). For example, Size(200, 100) sends width 200 in
			/// slot 0 and height 100 in slot 1.
			/// </summary>
			[Register ("size", "(II)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Size (int width, int height)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("size.(II)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			}
			/// <summary>
			/// Attaches a tag keyed by a java.lang.Class. JavaTypeParameters records the Java type
			/// parameter T that links the class to the tag.
			/// </summary>
			[Register ("tag", "(Ljava/lang/Class;Ljava/lang/Object;)Lcoil/request/ImageRequest$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Coil.Request.ImageRequest.Builder Tag (global::Java.Lang.Class? type, global::Java.Lang.Object? tag)
			{
				// ToLocalJniHandle makes a new local reference for the tag, which this method owns
				// and deletes in finally. The Class argument, by contrast, is passed as its
				// existing handle.
				IntPtr local_tag = JNIEnv.ToLocalJniHandle (tag);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [1] = new JniArgumentValue (local_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tag.(Ljava/lang/Class;Ljava/lang/Object;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (local_tag);
					GC.KeepAlive (type);
					GC.KeepAlive (tag);
				}
				return __result;
			}
			/// <summary>
			/// Replaces all tags with one Tags object. Tag above adds a single entry instead.
			/// </summary>
			[Register ("tags", "(Lcoil/request/Tags;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Tags (global::Coil.Request.Tags? tags)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tags == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tags).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tags.(Lcoil/request/Tags;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (tags);
				return __result;
			}
			/// <summary>
			/// Sets an ImageView as the target.
			/// </summary>
			[Register ("target", "(Landroid/widget/ImageView;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Target (global::Android.Widget.ImageView imageView)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("target.(Landroid/widget/ImageView;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (imageView);
				return __result;
			}
			/// <summary>
			/// Sets a custom Target. An interface-typed argument has to be cast to Java.Lang.Object
			/// to reach its handle.
			/// </summary>
			[Register ("target", "(Lcoil/target/Target;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Target (global::Coil.Target.ITarget? target)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("target.(Lcoil/target/Target;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (target);
				return __result;
			}
			/// <summary>
			/// Sets the target as three Kotlin Function1 callbacks: start, error and success.
			/// Unlike the listener overload, there is no cancel callback.
			/// </summary>
			[Register ("target", "(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Target (global::Kotlin.Jvm.Functions.IFunction1? onStart, global::Kotlin.Jvm.Functions.IFunction1? onError, global::Kotlin.Jvm.Functions.IFunction1? onSuccess)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((onStart == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onStart).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				__args [2] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("target.(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (onStart);
				GC.KeepAlive (onError);
				GC.KeepAlive (onSuccess);
				return __result;
			}
			/// <summary>
			/// Sets the dispatcher for the transformation stage only.
			/// </summary>
			[Register ("transformationDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder TransformationDispatcher (global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher dispatcher)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transformationDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (dispatcher);
				return __result;
			}
			/// <summary>
			/// Array overload that takes params, so Transformations(a, b) sends a Java array of two
			/// elements. It calls the Java method that takes an array, not the one that takes a
			/// List.
			/// </summary>
			[Register ("transformations", "([Lcoil/transform/Transformation;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Transformations (params global::Coil.Transform.ITransformation[] transformations)
			{
				// NewArray builds a Java array from the managed array's element handles and
				// returns a local reference that this method owns.
				IntPtr native_transformations = JNIEnv.NewArray (transformations);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_transformations);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transformations.([Lcoil/transform/Transformation;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and the delete are both skipped when no managed array was
					// passed.
					if (transformations != null) {
						// Copies the Java array's elements back into the managed array, so any
						// element Java replaced during the call is reflected in the caller's
						// array. Only after that is the Java array released.
						JNIEnv.CopyArray (native_transformations, transformations);
						JNIEnv.DeleteLocalRef (native_transformations);
					}
					GC.KeepAlive (transformations);
				}
				return __result;
			}
			/// <summary>
			/// List overload that maps to the Java method taking java.util.List.
			/// </summary>
			[Register ("transformations", "(Ljava/util/List;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Transformations (global::System.Collections.Generic.IList<global::Coil.Transform.ITransformation>? transformations)
			{
				// Converts the managed list into a Java list handle. This method owns the
				// resulting local reference and frees it in finally.
				IntPtr native_transformations = global::Android.Runtime.JavaList<global::Coil.Transform.ITransformation>.ToLocalJniHandle (transformations);
				global::Coil.Request.ImageRequest.Builder __result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_transformations);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transformations.(Ljava/util/List;)Lcoil/request/ImageRequest$Builder;", this, __args);
					__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_transformations);
					GC.KeepAlive (transformations);
				}
				return __result;
			}
			/// <summary>
			/// Obsolete transition setter, which raises compiler warnings at its call sites.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
			[Register ("transition", "(Lcoil/transition/Transition;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder Transition (global::Coil.Transition.ITransition? transition)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transition.(Lcoil/transition/Transition;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (transition);
				return __result;
			}
			/// <summary>
			/// Sets the transition factory. Despite its name, the parameter is a factory and not a
			/// Transition.
			/// </summary>
			[Register ("transitionFactory", "(Lcoil/transition/Transition$Factory;)Lcoil/request/ImageRequest$Builder;", "")]
			public unsafe global::Coil.Request.ImageRequest.Builder TransitionFactory (global::Coil.Transition.ITransition.IFactory? transition)
			{
				global::Coil.Request.ImageRequest.Builder __result;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transitionFactory.(Lcoil/transition/Transition$Factory;)Lcoil/request/ImageRequest$Builder;", this, __args);
				__result = global::Java.Lang.Object.GetObject<Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (transition);
				return __result;
			}
		}
		/// <summary>
		/// Event data for a cancelled request. It only holds the request it was built with, and the
		/// request cannot be reassigned.
		/// </summary>
		public class CancelEventArgs : global::System.EventArgs {
			public CancelEventArgs (global::Coil.Request.ImageRequest request)
			{
				this.request = request;
			}
			global::Coil.Request.ImageRequest request;
			public global::Coil.Request.ImageRequest Request {
				get { return request; }
			}
		}
		/// <summary>
		/// Event data for a failed request. It pairs the request with the ErrorResult the Java
		/// callback delivered.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs {
			public ErrorEventArgs (global::Coil.Request.ImageRequest request, global::Coil.Request.ErrorResult result)
			{
				this.request = request;
				this.result = result;
			}
			global::Coil.Request.ImageRequest request;
			public global::Coil.Request.ImageRequest Request {
				get { return request; }
			}
			global::Coil.Request.ErrorResult result;
			public global::Coil.Request.ErrorResult Result {
				get { return result; }
			}
		}
		/// <summary>
		/// Wraps a Java object that implements Listener but has no managed peer. Each interface
		/// method is forwarded to Java through a method ID looked up from the object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("coil/request/ImageRequest$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, global::Coil.Request.ImageRequest.IListener {
			/// <summary>
			/// Handle of the Listener interface class, used only by Validate for the instance-of
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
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
			/// Returns the runtime class of the wrapped object, held in the instance field
			/// class_ref, rather than the Listener interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Member table for the Listener interface, bound to this invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageRequest$Listener", typeof (global::Coil.Request.ImageRequest.IListenerInvoker));
			/// <summary>
			/// Global reference to the wrapped object's own Java class. It is created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Wraps a handle as an IListener. The new keyword hides the base GetObject, so this
			/// returns the interface type.
			/// </summary>
			public static new global::Coil.Request.ImageRequest.IListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest.IListener> (handle, transfer);
			}
			/// <summary>
			/// Runs before the base constructor takes the handle. A handle whose object does not
			/// implement Listener raises InvalidCastException naming the actual Java class, instead
			/// of failing later inside a JNI call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "coil.request.ImageRequest.Listener"));
				return handle;
			}
			/// <summary>
			/// Releases the class global reference before the base class releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Resetting to zero means that if Dispose runs a second time, the check above
				// skips the delete, so the same global reference is never freed twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			/// <summary>
			/// The handle is passed through Validate first, so a handle of the wrong type is
			/// rejected before the object is wrapped.
			/// </summary>
			public IListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that dies with the current JNI frame.
				// It is promoted to a global reference so it stays usable in later calls, and the
				// local reference is then deleted.
				var cls = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (cls);
				JNIEnv.DeleteLocalRef (cls);
			}
			/// <summary>
			/// Delegate that Java calls for onCancel, created at most once and shared by all
			/// instances.
			/// </summary>
			static Delegate cb_onCancel_Lcoil_request_ImageRequest_;
			/// <summary>
			/// Cached method ID for onCancel. It is stored per instance because it is looked up
			/// from this object's own class.
			/// </summary>
			IntPtr id_onCancel_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the marshalling delegate when it is first needed. The IListener Register
			/// attribute names this method, and that is how the runtime finds it when it wires
			/// Java's onCancel to managed code.
			/// </summary>
			static Delegate GetOnCancel_Lcoil_request_ImageRequest_Handler ()
			{
				if (cb_onCancel_Lcoil_request_ImageRequest_ == null)
					cb_onCancel_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCancel_Lcoil_request_ImageRequest_);
				return cb_onCancel_Lcoil_request_ImageRequest_;
			}
			/// <summary>
			/// Entry point from Java into managed code. The JNI frame owns the handles passed in,
			/// so they are wrapped with DoNotTransfer, and the call is then sent to whatever
			/// managed IListener backs the Java object.
			/// </summary>
			static void n_OnCancel_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
			{
				// The ! marks the resolved listener as non-null for the compiler; no check is made
				// here.
				global::Coil.Request.ImageRequest.IListener __this = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCancel (request);
			}
#pragma warning restore 0169
			/// <summary>
			/// Managed-to-Java direction: calls onCancel on the wrapped Java object.
			/// </summary>
			public unsafe void OnCancel (global::Coil.Request.ImageRequest request) {
				// Looks up the method ID when it is first needed and reuses it afterwards. The
				// lookup uses class_ref, so it needs the constructor to have run and Dispose not
				// to have run yet.
				if (id_onCancel_Lcoil_request_ImageRequest_ == IntPtr.Zero)
					id_onCancel_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Lcoil/request/ImageRequest;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue takes the request's JNI handle. The request wrapper is a caller's
				// argument and stays reachable for the whole call.
				__args [0] = new JValue (request);
				// CallVoidMethod dispatches virtually, so the Java object's own onCancel override
				// runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCancel_Lcoil_request_ImageRequest_, __args);
			}
			/// <summary>
			/// Shared delegate for onError, built by the handler getter below.
			/// </summary>
			static Delegate cb_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_;
			IntPtr id_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the onError Register attribute so the runtime can bind the Java callback
			/// with two arguments.
			/// </summary>
			static Delegate GetOnError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_Handler ()
			{
				if (cb_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_ == null)
					cb_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_);
				return cb_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_;
			}
			/// <summary>
			/// Wraps the request and the ErrorResult with DoNotTransfer, because JNI keeps
			/// ownership of both, then forwards both to the managed listener.
			/// </summary>
			static void n_OnError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
			{
				global::Coil.Request.ImageRequest.IListener __this = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
				global::Coil.Request.ErrorResult result = global::Java.Lang.Object.GetObject<global::Coil.Request.ErrorResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
				__this.OnError (request, result);
			}
#pragma warning restore 0169
			/// <summary>
			/// Forwards onError to Java. The two arguments go in the same order as the signature:
			/// request first, then result.
			/// </summary>
			public unsafe void OnError (global::Coil.Request.ImageRequest request, global::Coil.Request.ErrorResult result) {
				if (id_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_ == IntPtr.Zero)
					id_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcoil/request/ImageRequest;Lcoil/request/ErrorResult;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (result);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_, __args);
			}
			static Delegate cb_onStart_Lcoil_request_ImageRequest_;
			IntPtr id_onStart_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the onStart Register attribute; the delegate is built only once.
			/// </summary>
			static Delegate GetOnStart_Lcoil_request_ImageRequest_Handler ()
			{
				if (cb_onStart_Lcoil_request_ImageRequest_ == null)
					cb_onStart_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Lcoil_request_ImageRequest_);
				return cb_onStart_Lcoil_request_ImageRequest_;
			}
			/// <summary>
			/// Java-to-managed path for onStart. It follows the same steps as the cancel callback:
			/// wrap without taking ownership, then dispatch.
			/// </summary>
			static void n_OnStart_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
			{
				global::Coil.Request.ImageRequest.IListener __this = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
				__this.OnStart (request);
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls the Java onStart, looking up and caching its method ID when first needed.
			/// </summary>
			public unsafe void OnStart (global::Coil.Request.ImageRequest request) {
				if (id_onStart_Lcoil_request_ImageRequest_ == IntPtr.Zero)
					id_onStart_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcoil/request/ImageRequest;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (request);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStart_Lcoil_request_ImageRequest_, __args);
			}
			static Delegate cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_;
			IntPtr id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the onSuccess Register attribute. It uses the marshaller for a callback
			/// with two object arguments.
			/// </summary>
			static Delegate GetOnSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_Handler ()
			{
				if (cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_ == null)
					cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_);
				return cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_;
			}
			/// <summary>
			/// Wraps the request and the SuccessResult, neither of which is owned here, and passes
			/// them to the managed listener.
			/// </summary>
			static void n_OnSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
			{
				global::Coil.Request.ImageRequest.IListener __this = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
				global::Coil.Request.SuccessResult result = global::Java.Lang.Object.GetObject<global::Coil.Request.SuccessResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSuccess (request, result);
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls the Java onSuccess with the request and the result.
			/// </summary>
			public unsafe void OnSuccess (global::Coil.Request.ImageRequest request, global::Coil.Request.SuccessResult result) {
				if (id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_ == IntPtr.Zero)
					id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcoil/request/ImageRequest;Lcoil/request/SuccessResult;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (result);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_, __args);
			}
		}
		/// <summary>
		/// Java-visible listener that the Register attribute binds to a Java class name. Each
		/// callback from Java is raised as a .NET event with the sender that was supplied when this
		/// object was created.
		/// </summary>
		[global::Android.Runtime.Register ("mono/coil/request/ImageRequest_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Object reported as the sender of every raised event. It is set once, at
			/// construction.
			/// </summary>
			object sender;
			/// <summary>
			/// Creates the Java peer through its no-argument constructor, unless a handle is
			/// already set, and then stores the sender.
			/// </summary>
			public unsafe IListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// Assigned after the Java peer is created. An event raised before this line would
				// report a null sender.
				this.sender = sender;
			}
			/// <summary>
			/// One public delegate field for each callback. Code outside this class can add or
			/// remove handlers on them at any time.
			/// </summary>
			public global::System.EventHandler<global::Coil.Request.ImageRequest.CancelEventArgs>? OnCancelHandler;
			public global::System.EventHandler<global::Coil.Request.ImageRequest.ErrorEventArgs>? OnErrorHandler;
			public global::System.EventHandler<global::Coil.Request.ImageRequest.StartEventArgs>? OnStartHandler;
			public global::System.EventHandler<global::Coil.Request.ImageRequest.SuccessEventArgs>? OnSuccessHandler;
			/// <summary>
			/// Copies the field to a local first, so a handler removed on another thread between
			/// the null check and the call cannot cause a null reference.
			/// </summary>
			public void OnCancel (global::Coil.Request.ImageRequest request)
			{
				var __h = OnCancelHandler;
				if (__h != null)
					__h.Invoke (sender, new global::Coil.Request.ImageRequest.CancelEventArgs (request));
			}
			/// <summary>
			/// Raises the error event with both the request and the ErrorResult, or does nothing
			/// when no handler is attached.
			/// </summary>
			public void OnError (global::Coil.Request.ImageRequest request, global::Coil.Request.ErrorResult result)
			{
				var __h = OnErrorHandler;
				if (__h != null)
					__h.Invoke (sender, new global::Coil.Request.ImageRequest.ErrorEventArgs (request, result));
			}
			/// <summary>
			/// Raises the start event. It reads the handler field into a local in the same way as
			/// the cancel callback.
			/// </summary>
			public void OnStart (global::Coil.Request.ImageRequest request)
			{
				var __h = OnStartHandler;
				if (__h != null)
					__h.Invoke (sender, new global::Coil.Request.ImageRequest.StartEventArgs (request));
			}
			/// <summary>
			/// Raises the success event with the request and its SuccessResult.
			/// </summary>
			public void OnSuccess (global::Coil.Request.ImageRequest request, global::Coil.Request.SuccessResult result)
			{
				var __h = OnSuccessHandler;
				if (__h != null)
					__h.Invoke (sender, new global::Coil.Request.ImageRequest.SuccessEventArgs (request, result));
			}
			/// <summary>
			/// Returns true only when none of the four handler fields has a subscriber. For
			/// example, one handler on OnStartHandler makes the third check return false.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				if (value.OnCancelHandler != null && value.OnCancelHandler.GetInvocationList ().Length > 0)
					return false;
				if (value.OnErrorHandler != null && value.OnErrorHandler.GetInvocationList ().Length > 0)
					return false;
				if (value.OnStartHandler != null && value.OnStartHandler.GetInvocationList ().Length > 0)
					return false;
				if (value.OnSuccessHandler != null && value.OnSuccessHandler.GetInvocationList ().Length > 0)
					return false;
				return true;
			}

		}

		/// <summary>
		/// .NET view of the Java Listener. The third Register argument names IListenerInvoker as
		/// the type used to wrap Java objects that implement this interface but have no managed
		/// peer.
		/// </summary>
		[global::Android.Runtime.Register ("coil/request/ImageRequest$Listener", "", "Coil.Request.ImageRequest/IListenerInvoker")]
		public interface IListener : IJavaObject, IJavaPeerable {
			
			/// <summary>
			/// The connector string in this attribute names the invoker's handler getter and the
			/// assembly that contains it. Renaming that method or moving the type would break the
			/// Java-to-managed link.
			/// </summary>
			[global::Android.Runtime.Register ("onCancel", "(Lcoil/request/ImageRequest;)V", "GetOnCancel_Lcoil_request_ImageRequest_Handler:Coil.Request.ImageRequest/IListenerInvoker, VelreVia.Shared.Bindings")]
			void OnCancel (global::Coil.Request.ImageRequest request);
			
			[global::Android.Runtime.Register ("onError", "(Lcoil/request/ImageRequest;Lcoil/request/ErrorResult;)V", "GetOnError_Lcoil_request_ImageRequest_Lcoil_request_ErrorResult_Handler:Coil.Request.ImageRequest/IListenerInvoker, VelreVia.Shared.Bindings")]
			void OnError (global::Coil.Request.ImageRequest request, global::Coil.Request.ErrorResult result);
			
			[global::Android.Runtime.Register ("onStart", "(Lcoil/request/ImageRequest;)V", "GetOnStart_Lcoil_request_ImageRequest_Handler:Coil.Request.ImageRequest/IListenerInvoker, VelreVia.Shared.Bindings")]
			void OnStart (global::Coil.Request.ImageRequest request);
			
			[global::Android.Runtime.Register ("onSuccess", "(Lcoil/request/ImageRequest;Lcoil/request/SuccessResult;)V", "GetOnSuccess_Lcoil_request_ImageRequest_Lcoil_request_SuccessResult_Handler:Coil.Request.ImageRequest/IListenerInvoker, VelreVia.Shared.Bindings")]
			void OnSuccess (global::Coil.Request.ImageRequest request, global::Coil.Request.SuccessResult result);

			/// <summary>
			/// Static helpers for the Java class Listener$DefaultImpls. Each takes the listener as
			/// its first argument, because these Java methods are static and cannot use an
			/// instance.
			/// </summary>
			[global::Android.Runtime.Register ("coil/request/ImageRequest$Listener$DefaultImpls", DoNotGenerateAcw=true)]
			public sealed class DefaultImpls : global::Java.Lang.Object {
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}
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
				/// Wraps an existing reference. The methods below are all static, so instances are
				/// not needed to call them.
				/// </summary>
				internal DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
				static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageRequest$Listener$DefaultImpls", typeof (global::Coil.Request.ImageRequest.IListener.DefaultImpls));
				/// <summary>
				/// Calls the Java static onCancel helper with the listener and the request. Either
				/// one can be null, and a null is sent as a zero handle.
				/// </summary>
				[Register ("onCancel", "(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;)V", "")]
				public static unsafe void OnCancel (global::Coil.Request.ImageRequest.IListener? _this, global::Coil.Request.ImageRequest? request)
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
					// Static call through the member table. The listener is in slot 0 and is not
					// the receiver, so no instance handle is involved.
					_members.StaticMethods.InvokeVoidMethod ("onCancel.(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;)V", __args);
					GC.KeepAlive (_this);
					GC.KeepAlive (request);
				}
				/// <summary>
				/// Calls the Java static onError helper with the listener, the request and the
				/// ErrorResult, in that order.
				/// </summary>
				[Register ("onError", "(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;Lcoil/request/ErrorResult;)V", "")]
				public static unsafe void OnError (global::Coil.Request.ImageRequest.IListener? _this, global::Coil.Request.ImageRequest? request, global::Coil.Request.ErrorResult? result)
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
					__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					_members.StaticMethods.InvokeVoidMethod ("onError.(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;Lcoil/request/ErrorResult;)V", __args);
					GC.KeepAlive (_this);
					GC.KeepAlive (request);
					GC.KeepAlive (result);
				}
				/// <summary>
				/// Calls the Java static onStart helper. All wrapper arguments are kept alive until
				/// it returns.
				/// </summary>
				[Register ("onStart", "(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;)V", "")]
				public static unsafe void OnStart (global::Coil.Request.ImageRequest.IListener? _this, global::Coil.Request.ImageRequest? request)
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
					_members.StaticMethods.InvokeVoidMethod ("onStart.(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;)V", __args);
					GC.KeepAlive (_this);
					GC.KeepAlive (request);
				}
				/// <summary>
				/// Calls the Java static onSuccess helper with the listener, the request and the
				/// SuccessResult.
				/// </summary>
				[Register ("onSuccess", "(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;Lcoil/request/SuccessResult;)V", "")]
				public static unsafe void OnSuccess (global::Coil.Request.ImageRequest.IListener? _this, global::Coil.Request.ImageRequest? request, global::Coil.Request.SuccessResult? result)
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
					__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					_members.StaticMethods.InvokeVoidMethod ("onSuccess.(Lcoil/request/ImageRequest$Listener;Lcoil/request/ImageRequest;Lcoil/request/SuccessResult;)V", __args);
					GC.KeepAlive (_this);
					GC.KeepAlive (request);
					GC.KeepAlive (result);
				}
			}
		}
		/// <summary>
		/// Event data for a request that has started. It holds only the request.
		/// </summary>
		public class StartEventArgs : global::System.EventArgs {
			public StartEventArgs (global::Coil.Request.ImageRequest request)
			{
				this.request = request;
			}
			global::Coil.Request.ImageRequest request;
			public global::Coil.Request.ImageRequest Request {
				get { return request; }
			}
		}
		/// <summary>
		/// Event data for a request that succeeded. It holds the request and the SuccessResult that
		/// Java delivered with it.
		/// </summary>
		public class SuccessEventArgs : global::System.EventArgs {
			public SuccessEventArgs (global::Coil.Request.ImageRequest request, global::Coil.Request.SuccessResult result)
			{
				this.request = request;
				this.result = result;
			}
			global::Coil.Request.ImageRequest request;
			public global::Coil.Request.ImageRequest Request {
				get { return request; }
			}
			global::Coil.Request.SuccessResult result;
			public global::Coil.Request.SuccessResult Result {
				get { return result; }
			}
		}
	}
}
