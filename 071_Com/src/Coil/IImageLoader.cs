using Android.Runtime;
using Coil.Decode;
using Coil.Disk;
using Coil.Memory;
using Coil.Request;
using Coil.Size;
using Coil.Transition;
using Coil.Util;
using Java.Interop;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;
using Xamarin.KotlinX.Coroutines;

namespace Coil;

/// <summary>
/// Coil's image loading service.
/// </summary>
[global::Android.Runtime.Register ("coil/ImageLoader", "", "Coil.IImageLoaderInvoker")]
public interface IImageLoader : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// The components used to fulfill image requests.
	/// </summary>
	/// <java-name>
	/// getComponents
	/// </java-name>
	ComponentRegistry Components {
		// The connector string names a static handler on IImageLoaderInvoker in the assembly given
		// after the comma. Java calls into a managed implementation of this interface are wired
		// through it, so renaming the invoker or the assembly breaks that path at run time.
		[global::Android.Runtime.Register ("getComponents", "()Lcoil/ComponentRegistry;", "GetGetComponentsHandler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
		get;
	}

	/// <summary>
	/// Contains all of the default options used to fulfill image requests.
	/// </summary>
	/// <java-name>
	/// getDefaults
	/// </java-name>
	global::Coil.Request.DefaultRequestOptions Defaults {
		// This uses the same connector scheme as Components. The JNI signature must match the Java
		// getter's return type exactly.
		[global::Android.Runtime.Register ("getDefaults", "()Lcoil/request/DefaultRequestOptions;", "GetGetDefaultsHandler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
		get;
	}

	/// <summary>
	/// The disk cache. May be null if no disk cache is used.
	/// </summary>
	/// <java-name>
	/// getDiskCache
	/// </java-name>
	global::Coil.Disk.IDiskCache? DiskCache {
		// The Java getter can return null when the loader was built with no disk cache, so callers
		// must handle null.
		[global::Android.Runtime.Register ("getDiskCache", "()Lcoil/disk/DiskCache;", "GetGetDiskCacheHandler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
		get;
	}

	/// <summary>
	/// The memory cache. May be null if no memory cache is used.
	/// </summary>
	/// <java-name>
	/// getMemoryCache
	/// </java-name>
	global::Coil.Memory.IMemoryCache? MemoryCache {
		// The Java getter can return null when the loader was built with no memory cache, so
		// callers must handle null.
		[global::Android.Runtime.Register ("getMemoryCache", "()Lcoil/memory/MemoryCache;", "GetGetMemoryCacheHandler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
		get;
	}

	/// <summary>
	/// Enqueues the <paramref name="request"/> for execution and returns a <see cref="Coil.Request.IDisposable"/>
	/// that can be used to cancel the <paramref name="request"/>.
	/// </summary>
	/// <param name="request">
	/// A request to execute
	/// </param>
	/// <returns>
	/// A disposable that can be used to cancel the <paramref name="request"/>.
	/// </returns>
	[global::Android.Runtime.Register ("enqueue", "(Lcoil/request/ImageRequest;)Lcoil/request/Disposable;", "GetEnqueue_Lcoil_request_ImageRequest_Handler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
	Coil.Request.IDisposable Enqueue (Coil.Request.ImageRequest request);

	/// <summary>
	/// Executes the <paramref name="request"/> and suspends until it has completed.
	/// </summary>
	/// <param name="request">
	/// A request to execute
	/// </param>
	/// <returns>
	/// The result of the request.
	/// </returns>
	[global::Android.Runtime.Register ("execute", "(Lcoil/request/ImageRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetExecute_Lcoil_request_ImageRequest_Lkotlin_coroutines_Continuation_Handler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? Execute (Request.ImageRequest request, global::Kotlin.Coroutines.IContinuation? p1);

	/// <summary>
	/// Creates a new builder with the same parameters as this instance.
	/// </summary>
	/// <returns>
	/// A new builder.
	/// </returns>
	[global::Android.Runtime.Register ("newBuilder", "()Lcoil/ImageLoader$Builder;", "GetNewBuilderHandler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
	global::Coil.IImageLoader.Builder NewBuilder ();

	/// <summary>
	/// Cancels any ongoing requests and destroys associated resources.
	/// </summary>
	[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler:Coil.IImageLoaderInvoker, VelreVia.Shared.Bindings")]
	void Shutdown ();

	/// <summary>
	/// A builder that creates a new <see cref="Coil.IImageLoader"/> instance.
	/// </summary>
	[global::Android.Runtime.Register ("coil/ImageLoader$Builder", DoNotGenerateAcw=true)]
	public sealed class Builder : global::Java.Lang.Object {
		/// <summary>
		/// This binds the managed Builder to the Java class by its JNI name. Every method id in
		/// this class is looked up against this entry, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/ImageLoader$Builder", typeof (global::Coil.IImageLoader.Builder));

		/// <summary>
		/// The JNI class handle for the builder's Java class. It hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle is read through the shared peer-members entry, so every lookup uses
				// one class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object dispatches calls through these members. Returning this class's
		/// entry makes ids resolve on the builder class rather than on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the instance's actual type to
		/// decide between virtual and nonvirtual dispatch. The class is sealed and has no generated
		/// Java counterpart, so they always name this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type given to XAPeerMembers above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps a Java builder it already holds, such as the object
		/// each fluent call returns. The transfer value says whether that reference is adopted or
		/// copied.
		/// </summary>
		internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Builder (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object first and the
			// runtime is only attaching this managed peer. Returning here avoids building a second
			// Java builder that nothing would reference.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There is one JNI argument slot, on the stack. It is valid only for this call and
				// must never be stored or returned.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a JNI null reference. Whatever Java does with a null
				// context happens on the Java side; no managed check runs first.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance returns a JNI local reference to the new Java builder.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// SetHandle takes ownership of that local reference (TransferLocalRef). It must
				// run between Start and Finish, so the peer is registered before construction
				// completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance must get the same signature and argument block as
				// StartCreateInstance. A mismatch would construct against the wrong Java
				// constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle of context went into the argument block. Without KeepAlive,
				// the managed wrapper could be collected, and its Java reference released, while
				// JNI still reads that handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Enable or disable including the file's <c>last modified</c> state as part of a <c>file</c> scheme's cache key. Defaults to true.
		///  Disabling this will improve disk cache hits for repeated reads of the same file over time, however this
		///  requires manual cache invalidation via <see cref="Coil.IImageLoader"/>'s <c>diskCache</c> API whenever the underlying file is updated.</para>
		/// </summary>
		/// <param name="enable">
		/// Set whether or not to enable adding <c>last modified</c> to a <c>file</c> scheme's cache key.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		/// <java-name>
		/// addLastModifiedToFileCacheKey
		/// </java-name>
		[global::Android.Runtime.Register ("addLastModifiedToFileCacheKey", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder AddLastModifiedToFileCacheKey (bool enable)
		{
			// The id is "javaName.jniSignature". Lookup is by this exact text, so a typo fails
			// only when the method is first called, not at compile time.
			const string __id = "addLastModifiedToFileCacheKey.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A C# bool becomes a JNI jboolean, matching the Z in the signature.
			__args [0] = new JniArgumentValue (enable);
			// The call is nonvirtual because the Java builder class cannot be subclassed from
			// managed code here. The returned local reference is handed to GetObject with
			// TransferLocalRef, which frees it. Java returns the same builder, so this normally
			// resolves to the existing managed wrapper. The ! reflects that the Java builder
			// returns itself, never null.
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Enable or disable allowing the use of <see cref="Android.Graphics.Bitmap.Config"/> <c>HARDWARE</c> (if available).
		///  The default is true.</para>
		/// </summary>
		/// <param name="enable">
		/// Set whether or not to enable hardware bitmaps.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		/// <java-name>
		/// allowHardware
		/// </java-name>
		[global::Android.Runtime.Register ("allowHardware", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder AllowHardware (bool enable)
		{
			// The signature is (Z). A boolean goes out and the builder comes back.
			const string __id = "allowHardware.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			// The return is handled as in AddLastModifiedToFileCacheKey: the local reference is
			// adopted and released by GetObject.
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Enable or disable allowing the use of <see cref="Android.Graphics.Bitmap.Config"/> <c>RGB_565</c>.
		///  <see cref="Android.Graphics.Bitmap.Config"/> <c>RGB_565</c> is mostly useful for low memory situations.
		///  This improves memory usage at the cost of image quality.
		///  The default value is false.</para>
		/// </summary>
		/// <param name="enable">
		/// Set whether or not to enable <see cref="Android.Graphics.Bitmap.Config"/> <c>RGB_565</c>.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		/// <java-name>
		/// allowRgb565
		/// </java-name>
		[global::Android.Runtime.Register ("allowRgb565", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder AllowRgb565 (bool enable)
		{
			// The signature is (Z). Enabling RGB_565 trades image quality for memory, as the
			// summary says.
			const string __id = "allowRgb565.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// This is marked obsolete, so callers get a compiler warning, but the call still goes to
		/// Java unchanged.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("availableMemoryPercentage", "(D)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder AvailableMemoryPercentage (double percent)
		{
			const string __id = "availableMemoryPercentage.(D)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The percent is marshalled as a JNI double (D). This wrapper applies no range check.
			__args [0] = new JniArgumentValue (percent);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the default <see cref="Android.Graphics.Bitmap.Config"/> used when decoding images to <see cref="Android.Graphics.Bitmap"/>.
		///  Default: <see cref="Android.Graphics.Bitmap.Config"/> <c>ARGB_8888</c></para>
		/// </summary>
		/// <param name="bitmapConfig">
		/// The default <see cref="Android.Graphics.Bitmap.Config"/> to decode images to.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("bitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder BitmapConfig (Android.Graphics.Bitmap.Config? bitmapConfig)
		{
			// Bitmap.Config is a Java enum, so it travels as an object reference rather than an
			// int.
			const string __id = "bitmapConfig.(Landroid/graphics/Bitmap$Config;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Enum values are Java objects. Casting to Java.Lang.Object exposes their handle,
				// and null becomes a JNI null reference.
				__args [0] = new JniArgumentValue ((bitmapConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This keeps the enum wrapper reachable until Java has read the handle taken
				// above.
				GC.KeepAlive (bitmapConfig);
			}
		}

		/// <summary>
		/// <para>Set the <see cref="Coil.Decode.ExifOrientationPolicy"/> for <see cref="Android.Graphics.BitmapFactory"/>.
		///  Default: <see cref="Coil.Decode.ExifOrientationPolicy"/> <c>RESPECT_PERFORMANCE</c>.</para>
		/// </summary>
		/// <param name="policy">
		/// The new <see cref="Coil.Decode.ExifOrientationPolicy"/>.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("bitmapFactoryExifOrientationPolicy", "(Lcoil/decode/ExifOrientationPolicy;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder BitmapFactoryExifOrientationPolicy (Decode.ExifOrientationPolicy policy)
		{
			// ExifOrientationPolicy is a Java enum object passed by reference.
			const string __id = "bitmapFactoryExifOrientationPolicy.(Lcoil/decode/ExifOrientationPolicy;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is declared non-nullable, but that is not enforced at run time, so
				// a null still reaches Java as a JNI null.
				__args [0] = new JniArgumentValue ((policy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The wrapper stays alive until the JNI call returns, as with every reference
				// argument in this class.
				GC.KeepAlive (policy);
			}
		}

		/// <summary>
		/// <para>Set the number of <see cref="Android.Graphics.BitmapFactory"/> decode requests that can be executing in parallel.</para>
		/// </summary>
		/// <param name="maxParallelism">
		/// The number of requests that can be executing in parallel.
		/// </param>
		/// <returns>
		/// This <see cref="Coil.IImageLoader.Builder"/> instance.
		/// </returns>
		[global::Android.Runtime.Register ("bitmapFactoryMaxParallelism", "(I)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder BitmapFactoryMaxParallelism (int maxParallelism)
		{
			// The signature is (I). The int passes through with no range check here.
			const string __id = "bitmapFactoryMaxParallelism.(I)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Any int value, including zero or negative, reaches Java unchanged. Any limits are
			// applied on the Java side.
			__args [0] = new JniArgumentValue (maxParallelism);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Create a new <see cref="Coil.IImageLoader"/> instance.</para>
		/// </summary>
		/// <returns>
		/// The new <see cref="Coil.IImageLoader"/> instance.
		/// </returns>
		[global::Android.Runtime.Register ("build", "()Lcoil/ImageLoader;", "")]
		public unsafe global::Coil.IImageLoader Build ()
		{
			// build takes no arguments, so the argument pointer below is null rather than an empty
			// block.
			const string __id = "build.()Lcoil/ImageLoader;";
			
			// Java returns an object implementing coil/ImageLoader. Asking GetObject for the
			// interface type produces the invoker named in the interface's Register attribute, and
			// all later calls go through that invoker.
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// This is marked obsolete, so callers get a warning. It forwards the registry the same way
		/// Components does.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("componentRegistry", "(Lcoil/ComponentRegistry;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder ComponentRegistry (global::Coil.ComponentRegistry? registry)
		{
			const string __id = "componentRegistry.(Lcoil/ComponentRegistry;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null registry is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((registry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registry).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (registry);
			}
		}

		/// <summary>
		/// <para>Set the component registry.
		///  Used to map input data and cache keys to image files.
		///  Used to add extra components for fetching or decoding image files.</para>
		/// </summary>
		/// <param name="components">
		/// The new component registry to set.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("components", "(Lcoil/ComponentRegistry;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Components (global::Coil.ComponentRegistry? components)
		{
			// The id differs from the obsolete componentRegistry only in the Java method name. The
			// signature is the same.
			const string __id = "components.(Lcoil/ComponentRegistry;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The registry is passed by handle, and null becomes a JNI null reference.
				__args [0] = new JniArgumentValue ((components == null) ? IntPtr.Zero : ((global::Java.Lang.Object) components).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The registry stays reachable until Java has received it.
				GC.KeepAlive (components);
			}
		}

		/// <summary>
		/// <para>Enable or disable crossfading for image loads that don't hit the memory cache.
		///  Default: <c>false</c></para>
		/// </summary>
		/// <param name="enable">
		/// Set whether or not to enable crossfading.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("crossfade", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Crossfade (bool enable)
		{
			// The signature is (Z). This overload only switches crossfading on or off.
			const string __id = "crossfade.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Enable crossfading for image loads that don't hit the memory cache, with the given duration.</para>
		/// </summary>
		/// <param name="durationMillis">
		/// The duration of the transition animation in milliseconds.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("crossfade", "(I)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Crossfade (int durationMillis)
		{
			// The signature is (I), which separates this overload from crossfade(Z). Pairing a
			// bool with this id, or an int with the other one, would make Java read the argument
			// slot as the wrong type.
			const string __id = "crossfade.(I)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (durationMillis);
			// The duration goes through as a raw int of milliseconds, with no check here.
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> used when decoding image files.
		///  Default: <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> <c>Dispatchers.IO</c></para>
		/// </summary>
		/// <param name="dispatcher">
		/// The <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> to handle image decoding.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("decoderDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder DecoderDispatcher (CoroutineDispatcher? dispatcher)
		{
			// All dispatcher setters share the CoroutineDispatcher signature and differ only by
			// Java method name, so the name in each id decides which stage is configured.
			const string __id = "decoderDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dispatcher is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive covers only this call. Keeping the dispatcher alive afterwards depends
				// on the Java builder holding its own reference.
				GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// <para>Set the <see cref="Coil.Disk.IDiskCache"/> used by this <see cref="Coil.IImageLoader"/>.
		///  To disable disk caching for requests, use <see cref="Coil.Request.CachePolicy"/> <c>DISABLED</c> instead.
		///  Default: The disk cache at <c>context.CacheDir/image_cache</c></para>
		/// </summary>
		/// <param name="diskCache">
		/// A <see cref="Coil.Disk.IDiskCache"/> instance or <c>null</c> for no disk cache.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("diskCache", "(Lcoil/disk/DiskCache;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder DiskCache (global::Coil.Disk.IDiskCache? diskCache)
		{
			// This id takes a DiskCache object. The overload below takes Function0, and the two
			// JNI signatures must stay distinct.
			const string __id = "diskCache.(Lcoil/disk/DiskCache;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null here is how the doc comment's "no disk cache" is requested: it goes
				// to Java as a JNI null reference.
				__args [0] = new JniArgumentValue ((diskCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diskCache).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The cache wrapper stays reachable until Java has its reference.
				GC.KeepAlive (diskCache);
			}
		}

		/// <summary>
		/// <para>Lazily set the <see cref="Coil.Disk.IDiskCache"/> used by this <see cref="Coil.IImageLoader"/>.</para>
		/// </summary>
		/// <param name="initializer">
		/// A function that returns a <see cref="Coil.Disk.IDiskCache"/> instance or <c>null</c> for no disk cache.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("diskCache", "(Lkotlin/jvm/functions/Function0;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder DiskCache (IFunction0? initializer)
		{
			// Function0 is a Kotlin zero-argument function that Java calls later to obtain the
			// cache, so the cache is created then, not now.
			const string __id = "diskCache.(Lkotlin/jvm/functions/Function0;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed IFunction0 is passed by its Java handle. Java calls back through that
				// handle when it invokes the initializer.
				__args [0] = new JniArgumentValue ((initializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializer).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This protects the initializer only for the duration of this call. Later
				// invocations rely on the reference the Java builder keeps.
				GC.KeepAlive (initializer);
			}
		}

		/// <summary>
		/// <para>Set the default <see cref="Coil.Request.CachePolicy"/> for reading/writing images to the disk cache.</para>
		/// </summary>
		/// <param name="policy">
		/// The new default <see cref="Coil.Request.CachePolicy"/>.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("diskCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder DiskCachePolicy (Request.CachePolicy policy)
		{
			// CachePolicy is a Java enum object passed by reference.
			const string __id = "diskCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the other enum setters, the non-nullable declaration does not stop a
				// null from reaching Java.
				__args [0] = new JniArgumentValue ((policy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (policy);
			}
		}

		/// <summary>
		/// <para>Set the <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> used when fetching, decoding and transforming images.</para>
		/// </summary>
		/// <param name="dispatcher">
		/// The new <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> for fetching, decoding and transforming images.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("dispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Dispatcher (CoroutineDispatcher? dispatcher)
		{
			// This dispatcher is the general one. Per the doc comments, the fetcher and
			// transformation dispatchers default to it when it is set.
			const string __id = "dispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// <para>Set the default image to return when a request fails.</para>
		/// </summary>
		/// <param name="drawable">
		/// The default error drawable.
		/// Set to <c>null</c> to unset any previously set error drawable.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("error", "(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Error (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// This overload takes a Drawable, and the next takes a resource id. The JNI signatures
			// keep them apart.
			const string __id = "error.(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable goes to Java as a JNI null reference, which the doc comment says
				// unsets the error image.
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// <para>Set the default image resource ID to return when a request fails.</para>
		/// </summary>
		/// <param name="drawableResId">
		/// The default error drawable res ID.
		/// Set to <c>0</c> to unset any previously set error drawable res ID.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("error", "(I)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Error (int drawableResId)
		{
			// The signature is (I). The resource id is a plain int, and 0 clears it per the doc
			// comment.
			const string __id = "error.(I)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (drawableResId);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the <see cref="Coil.IEventListener"/> that will receive events for image loads started by this image loader.</para>
		/// </summary>
		/// <param name="listener">
		/// The <see cref="Coil.IEventListener"/> to receive image loading events.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("eventListener", "(Lcoil/EventListener;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder EventListener (global::Coil.IEventListener? listener)
		{
			// This sets a single listener object. eventListenerFactory below is the per-request
			// alternative.
			const string __id = "eventListener.(Lcoil/EventListener;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// <para>Lazily create a new <see cref="Coil.IEventListener"/> for each <see cref="Coil.Request.ImageRequest"/>
		///  executed by this image loader.</para>
		/// </summary>
		/// <param name="factory">
		/// The <see cref="Coil.IEventListener.IFactory"/> that creates the event listeners.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("eventListenerFactory", "(Lcoil/EventListener$Factory;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder EventListenerFactory (global::Coil.IEventListener.IFactory? factory)
		{
			// The factory is a Java interface nested in EventListener, written as
			// EventListener$Factory in the signature.
			const string __id = "eventListenerFactory.(Lcoil/EventListener$Factory;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (factory);
			}
		}

		/// <summary>
		/// <para>Set the default image to return when <c>data</c> is <c>null</c>.</para>
		/// </summary>
		/// <param name="drawable">
		/// The default fallback drawable.
		/// Set to <c>null</c> to unset any previously set fallback drawable.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("fallback", "(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Fallback (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// This overload takes a Drawable. It is separated from fallback(I) only by signature.
			const string __id = "fallback.(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable goes to Java as a JNI null reference, which the doc comment says
				// unsets the fallback.
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// <para>Set the default image resource ID to return when <c>data</c> is <c>null</c>.</para>
		/// </summary>
		/// <param name="drawableResId">
		/// The default fallback drawable res ID.
		/// Set to <c>0</c> to unset any previously set fallback drawable res ID.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("fallback", "(I)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Fallback (int drawableResId)
		{
			// The signature is (I). A resource id of 0 clears the fallback per the doc comment.
			const string __id = "fallback.(I)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (drawableResId);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> used when fetching data from <see cref="Android.Net.Uri"/>s and <see cref="Java.Net.URL"/>s.
		///  Default: <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> <c>dispatcher</c> if a custom <c>dispatcher</c> is set,
		///  otherwise <c>Dispatchers.IO</c>.</para>
		/// </summary>
		/// <param name="dispatcher">
		/// The <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> to fetch images.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("fetcherDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder FetcherDispatcher (CoroutineDispatcher? dispatcher)
		{
			// The doc comment's default depends on whether dispatcher() was set. Its outcome is
			// decided on the Java side when the loader is built.
			const string __id = "fetcherDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// <para>Set the <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> used when executing <see cref="Coil.IImageLoader"/> interceptors.</para>
		/// </summary>
		/// <param name="dispatcher">
		/// The <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> to execute <see cref="Coil.IImageLoader"/> interceptors.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("interceptorDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder InterceptorDispatcher (CoroutineDispatcher? dispatcher)
		{
			// This id names interceptorDispatcher. It shares its signature with the other
			// dispatcher setters.
			const string __id = "interceptorDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// This is marked obsolete, so callers get a warning. It still forwards the flag to Java.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("launchInterceptorChainOnMainThread", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder LaunchInterceptorChainOnMainThread (bool enable)
		{
			// The signature is (Z), with one boolean argument.
			const string __id = "launchInterceptorChainOnMainThread.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the <see cref="Coil.Util.ILogger"/> used for logging requests.
		///  Default: null</para>
		/// </summary>
		/// <param name="logger">
		/// The <see cref="Coil.Util.ILogger"/> to handle image loader logs.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("logger", "(Lcoil/util/Logger;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Logger (global::Coil.Util.ILogger? logger)
		{
			// Per the doc comment the logger defaults to null, so passing null leaves logging off.
			const string __id = "logger.(Lcoil/util/Logger;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null logger is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (logger);
			}
		}

		/// <summary>
		/// <para>Set the <see cref="Coil.Memory.IMemoryCache"/> used by this <see cref="Coil.IImageLoader"/>.
		///  To disable memory caching for requests, use <see cref="Coil.Request.CachePolicy"/> <c>DISABLED</c> instead.</para>
		/// </summary>
		/// <param name="memoryCache">
		/// A <see cref="Coil.Memory.IMemoryCache"/> instance or <c>null</c> for no memory cache.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("memoryCache", "(Lcoil/memory/MemoryCache;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder MemoryCache (global::Coil.Memory.IMemoryCache? memoryCache)
		{
			// This overload takes a MemoryCache object. The Function0 overload below defers
			// creation.
			const string __id = "memoryCache.(Lcoil/memory/MemoryCache;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null asks for no memory cache, per the doc comment.
				__args [0] = new JniArgumentValue ((memoryCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memoryCache).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (memoryCache);
			}
		}

		/// <summary>
		/// <para>Lazily set the <see cref="Coil.Memory.IMemoryCache"/> used by this <see cref="Coil.IImageLoader"/>.</para>
		/// </summary>
		/// <param name="initializer">
		/// A function that returns a <see cref="Coil.Memory.IMemoryCache"/> instance or <c>null</c> for no memory cache.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("memoryCache", "(Lkotlin/jvm/functions/Function0;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder MemoryCache (IFunction0? initializer)
		{
			// The initializer is a Kotlin Function0 that Java calls later to create the cache.
			const string __id = "memoryCache.(Lkotlin/jvm/functions/Function0;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed function is passed by handle. Java keeps its own reference for the
				// later call.
				__args [0] = new JniArgumentValue ((initializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializer).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (initializer);
			}
		}

		/// <summary>
		/// <para>Set the default <see cref="Coil.Request.CachePolicy"/> for reading/writing images to the memory cache.</para>
		/// </summary>
		/// <param name="policy">
		/// The new default <see cref="Coil.Request.CachePolicy"/>.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("memoryCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder MemoryCachePolicy (Request.CachePolicy policy)
		{
			// This id names memoryCachePolicy. The three cache-policy setters differ only by
			// method name.
			const string __id = "memoryCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((policy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (policy);
			}
		}

		/// <summary>
		/// <para>Set the default <see cref="Coil.Request.CachePolicy"/> for reading/writing images from/to a remote source.</para>
		/// </summary>
		/// <param name="policy">
		/// The new default <see cref="Coil.Request.CachePolicy"/>.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("networkCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder NetworkCachePolicy (Request.CachePolicy policy)
		{
			// This id names networkCachePolicy. It uses the same CachePolicy signature as the disk
			// and memory setters.
			const string __id = "networkCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((policy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (policy);
			}
		}

		/// <summary>
		/// <para>Enable or disable automatically reloading requests when the network connectivity is restored.
		///  Default: enabled.</para>
		/// </summary>
		/// <param name="enable">
		/// Set whether or not to enable the network observer.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("networkObserverEnabled", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder NetworkObserverEnabled (bool enable)
		{
			// The signature is (Z). Per the doc comment this is enabled unless turned off.
			const string __id = "networkObserverEnabled.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the default image to return when a request starts.</para>
		/// </summary>
		/// <param name="drawable">
		/// The default placeholder drawable.
		/// Set to <c>null</c> to unset any previously set placeholder drawable.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("placeholder", "(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Placeholder (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// This overload takes a Drawable. placeholder(I) below takes a resource id.
			const string __id = "placeholder.(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable goes to Java as a JNI null reference, which the doc comment says
				// unsets the placeholder.
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// <para>Set the default image resource ID to return when a request starts.</para>
		/// </summary>
		/// <param name="drawableResId">
		/// The default placeholder drawable res ID.
		/// Set to <c>0</c> to unset any previously set placeholder drawable res ID.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("placeholder", "(I)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Placeholder (int drawableResId)
		{
			// The signature is (I). A resource id of 0 clears the placeholder per the doc comment.
			const string __id = "placeholder.(I)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (drawableResId);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the default <see cref="Coil.Size.Precision"/> used by requests that do not have one set.
		///  <see cref="Coil.Size.Precision"/> <c>AUTOMATIC</c> will automatically pick <see cref="Coil.Size.Precision"/> <c>INEXACT</c> if the
		///  request starts as <see cref="Coil.Size.ViewSizeResolver"/>, otherwise it picks <see cref="Coil.Size.Precision"/> <c>EXACT</c>.
		///  Default: <see cref="Coil.Size.Precision"/> <c>AUTOMATIC</c>.</para>
		/// </summary>
		/// <param name="precision">
		/// The new default <see cref="Coil.Size.Precision"/>.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("precision", "(Lcoil/size/Precision;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Precision (global::Coil.Size.Precision precision)
		{
			// Precision is a Java enum object passed by reference.
			const string __id = "precision.(Lcoil/size/Precision;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The non-nullable declaration is not enforced at run time, so null still reaches
				// Java.
				__args [0] = new JniArgumentValue ((precision == null) ? IntPtr.Zero : ((global::Java.Lang.Object) precision).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (precision);
			}
		}

		/// <summary>
		/// <para>Set whether or not to write and read for HTTP response cache headers.
		///  Default: <c>true</c></para>
		/// </summary>
		/// <param name="enable">
		/// Set whether or not to enable cache policy.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("respectCacheHeaders", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder RespectCacheHeaders (bool enable)
		{
			// The signature is (Z), with one boolean argument.
			const string __id = "respectCacheHeaders.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// This is marked obsolete, so callers get a warning. The boolean is still forwarded.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("trackWeakReferences", "(Z)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder TrackWeakReferences (bool enable)
		{
			const string __id = "trackWeakReferences.(Z)Lcoil/ImageLoader$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// <para>Set the <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> used when applying transformations.
		///  Default: <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> <c>dispatcher</c> if a custom <c>dispatcher</c> is set.</para>
		/// </summary>
		/// <param name="dispatcher">
		/// The <see cref="Xamarin.KotlinX.Coroutines.CoroutineDispatcher"/> to apply transformations.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("transformationDispatcher", "(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder TransformationDispatcher (CoroutineDispatcher? dispatcher)
		{
			// Per the doc comment, this defaults to the general dispatcher when one is set. That
			// choice happens on the Java side.
			const string __id = "transformationDispatcher.(Lkotlinx/coroutines/CoroutineDispatcher;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dispatcher is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// This is marked obsolete, so callers get a warning. transitionFactory below takes a
		/// factory instead of a single transition.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("transition", "(Lcoil/transition/Transition;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder Transition (global::Coil.Transition.ITransition? transition)
		{
			const string __id = "transition.(Lcoil/transition/Transition;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transition is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (transition);
			}
		}

		/// <summary>
		/// <para>Set the factory for the <see cref="Coil.Transition.ITransition"/> that runs when an image is successfully loaded.</para>
		/// </summary>
		/// <param name="factory">
		/// The factory that creates new <see cref="Coil.Transition.ITransition"/>s.
		/// </param>
		/// <returns>
		/// The same instance.
		/// </returns>
		[global::Android.Runtime.Register ("transitionFactory", "(Lcoil/transition/Transition$Factory;)Lcoil/ImageLoader$Builder;", "")]
		public unsafe global::Coil.IImageLoader.Builder TransitionFactory (global::Coil.Transition.ITransition.IFactory? factory)
		{
			// The factory is a Java interface nested in Transition, written as Transition$Factory
			// in the signature.
			const string __id = "transitionFactory.(Lcoil/transition/Transition$Factory;)Lcoil/ImageLoader$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory is sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The factory wrapper stays reachable until Java has received its handle.
				GC.KeepAlive (factory);
			}
		}

	}
}
