/*
 * Exposes Coil's Java `ComponentRegistry`, its nested `Builder` and an `EventListener` holder to
 * C#. Every member forwards over JNI to the Java method or constructor named by its signature
 * string. Managed arguments are turned into raw handles, the call is made, and the returned local
 * reference is wrapped as a managed peer or converted to a string or list. A registry is either
 * constructed directly from five lists or obtained by chaining `Builder.Add` calls and ending with
 * `Build`; `NewBuilder` goes the other way. `GC.KeepAlive` in each `finally` keeps argument
 * wrappers alive until the native call has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Coil {
	// Metadata.xml XPath class reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']"
	[global::Android.Runtime.Register ("coil/ComponentRegistry", DoNotGenerateAcw=true)]
	public sealed partial class ComponentRegistry : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class `coil/ComponentRegistry`, taken from the shared `_members`
		/// cache; `new` hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gives the base class this type's member cache, so its lookups resolve against
		/// `coil/ComponentRegistry` rather than `java/lang/Object`; the attributes hide it from the
		/// debugger and from IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Reports the Java class this wrapper binds, which the base class's dispatch logic
		/// compares against when a managed subclass is involved.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Managed counterpart of `ThresholdClass`; both values must come from the same `_members`
		/// to stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// `GetObject`; `transfer` states whether the wrapper takes over the incoming reference.
		/// </summary>
		internal ComponentRegistry (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One cache per type of JNI method and field IDs, keyed by the `name.signature` strings
		/// used below, so each Java member is looked up once and reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/ComponentRegistry", typeof (ComponentRegistry));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/constructor[@name='ComponentRegistry' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ComponentRegistry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already attached to this peer, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference reference;
			// Allocates the Java object for `GetType()`, so a managed subclass gets an instance of
			// its own Java class rather than the base class.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the local reference passes to the wrapper, so it is not freed here;
			// this must happen before `FinishCreateInstance`, which needs `this` to carry the
			// handle.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object just allocated.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/constructor[@name='ComponentRegistry' and count(parameter)=6 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List'] and parameter[6][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe ComponentRegistry (global::System.Collections.IList interceptors, global::System.Collections.IList mappers, global::System.Collections.IList keyers, global::System.Collections.IList fetcherFactories, global::System.Collections.IList decoderFactories, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as the parameterless constructor: a peer that already has a
			// Java object is left as it is.
			if (Handle != IntPtr.Zero)
				return;
			// Each managed list becomes a local JNI reference to a Java list; all five are freed
			// in the `finally` block whether or not construction succeeds.
			IntPtr native_interceptors = global::Android.Runtime.JavaList.ToLocalJniHandle (interceptors);
			IntPtr native_mappers = global::Android.Runtime.JavaList.ToLocalJniHandle (mappers);
			IntPtr native_keyers = global::Android.Runtime.JavaList.ToLocalJniHandle (keyers);
			IntPtr native_fetcherFactories = global::Android.Runtime.JavaList.ToLocalJniHandle (fetcherFactories);
			IntPtr native_decoderFactories = global::Android.Runtime.JavaList.ToLocalJniHandle (decoderFactories);
			// The `try` begins only after all five conversions have succeeded, so the `finally`
			// block never deletes a handle that was not created.
			try {
				// The argument array lives on the stack and only for this call; the order of its
				// six slots must match the order of the types in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_interceptors);
				__args [1] = new JniArgumentValue (native_mappers);
				__args [2] = new JniArgumentValue (native_keyers);
				__args [3] = new JniArgumentValue (native_fetcherFactories);
				__args [4] = new JniArgumentValue (native_decoderFactories);
				// The marker is Kotlin's synthetic-constructor parameter; a null marker is sent as
				// a zero handle, which Java sees as null.
				__args [5] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// The signature string must match the `Register` attribute exactly, or the
				// constructor lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// Handle ownership is transferred before the constructor body runs, so `this` is
				// already a valid peer when Java executes it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Deletes only the temporary list references created above; the wrapper's own
				// handle was transferred by `SetHandle` and is not affected.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_interceptors);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mappers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fetcherFactories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_decoderFactories);
				// The managed lists and the marker stay reachable until here, so their wrappers
				// cannot be collected while their raw handles are still in use.
				global::System.GC.KeepAlive (interceptors);
				global::System.GC.KeepAlive (mappers);
				global::System.GC.KeepAlive (keyers);
				global::System.GC.KeepAlive (fetcherFactories);
				global::System.GC.KeepAlive (decoderFactories);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='getDecoderFactories' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Coil.Decode.IDecoder.IFactory> DecoderFactories {
			// Binds the property getter to Java `getDecoderFactories`; the JNI signature returns
			// `java.util.List`.
			[global::Android.Runtime.Register ("getDecoderFactories", "()Ljava/util/List;", "")]
			get {
				// The key used to find the method in `_members`: the method name, then its JNI
				// signature.
				const string __id = "getDecoderFactories.()Ljava/util/List;";
				// Non-virtual invocation calls exactly this class's Java method; `null` means no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as `IList<IFactory>` and takes over the local
				// reference; each property read makes a new JNI call and a new wrapper.
				return global::Android.Runtime.JavaList<global::Coil.Decode.IDecoder.IFactory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='getFetcherFactories' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair> FetcherFactories {
			// Same pattern as `DecoderFactories`, but the elements are typed as `Kotlin.Pair`.
			[global::Android.Runtime.Register ("getFetcherFactories", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFetcherFactories.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each element is exposed as a `Kotlin.Pair`, so callers reach its two parts
				// through the pair's own members.
				return global::Android.Runtime.JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='getInterceptors' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Coil.Intercept.IInterceptor> Interceptors {
			// Getter for Java `getInterceptors`; its elements are wrapped as `IInterceptor`.
			[global::Android.Runtime.Register ("getInterceptors", "()Ljava/util/List;", "")]
			get {
				const string __id = "getInterceptors.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Coil.Intercept.IInterceptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='getKeyers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair> Keyers {
			// Getter for Java `getKeyers`; like `FetcherFactories` and `Mappers`, it yields
			// `Kotlin.Pair` elements.
			[global::Android.Runtime.Register ("getKeyers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getKeyers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A new list wrapper is created on every read, so callers that iterate repeatedly
				// can keep one instance.
				return global::Android.Runtime.JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='getMappers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair> Mappers {
			// Getter for Java `getMappers`; it follows the same steps as `Keyers`.
			[global::Android.Runtime.Register ("getMappers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMappers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='key' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='coil.request.Options']]"
		[global::Android.Runtime.Register ("key", "(Ljava/lang/Object;Lcoil/request/Options;)Ljava/lang/String;", "")]
		public unsafe string? Key (global::Java.Lang.Object data, global::Coil.Request.Options options)
		{
			// The `try` exists so that `data` and `options` are kept alive until the Java call has
			// finished, even if that call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as a zero handle, which Java sees as null; what
				// the Java method does with null is up to that method.
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// The Java method returns a `java.lang.String` reference, or null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("key.(Ljava/lang/Object;Lcoil/request/Options;)Ljava/lang/String;", this, __args);

				// Converts the Java string to a managed string and frees the local reference; a
				// zero handle gives `null`, which is why the return type is `string?`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without these calls, the wrappers could be finalized during the native call and
				// their Java references released while still in use.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='map' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='coil.request.Options']]"
		[global::Android.Runtime.Register ("map", "(Ljava/lang/Object;Lcoil/request/Options;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Map (global::Java.Lang.Object data, global::Coil.Request.Options options)
		{
			// Same flow as `Key`, but the result is a general Java object rather than a string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Ljava/lang/Object;Lcoil/request/Options;)Ljava/lang/Object;", this, __args);
				// Wraps the result as `Java.Lang.Object`, or returns `null` for a zero handle;
				// callers must cast it to the type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='newBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newBuilder", "()Lcoil/ComponentRegistry$Builder;", "")]
		public unsafe global::Coil.ComponentRegistry.Builder NewBuilder ()
		{
			// Lookup key for the Java `newBuilder` method, which takes no arguments.
			const string __id = "newBuilder.()Lcoil/ComponentRegistry$Builder;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned Java builder is wrapped as a `Builder` peer, and the peer takes
			// ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='newDecoder' and count(parameter)=3 and parameter[1][@type='coil.fetch.SourceResult'] and parameter[2][@type='coil.request.Options'] and parameter[3][@type='coil.ImageLoader']]"
		[global::Android.Runtime.Register ("newDecoder", "(Lcoil/fetch/SourceResult;Lcoil/request/Options;Lcoil/ImageLoader;)Lkotlin/Pair;", "")]
		public unsafe global::Kotlin.Pair? NewDecoder (global::Coil.Fetch.SourceResult result, global::Coil.Request.Options options, global::Coil.IImageLoader imageLoader)
		{
			// This is the three-argument overload; it calls the Java method that has no
			// `startIndex`, so which index the search starts from is decided on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue (imageLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageLoader).Handle);
				// The JNI signature returns `kotlin.Pair`; the three reference arguments fill
				// slots 0 to 2 in the order of the signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newDecoder.(Lcoil/fetch/SourceResult;Lcoil/request/Options;Lcoil/ImageLoader;)Lkotlin/Pair;", this, __args);
				// A zero handle from Java becomes `null`, which is why the return type is
				// `Kotlin.Pair?`.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (result);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (imageLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='newDecoder' and count(parameter)=4 and parameter[1][@type='coil.fetch.SourceResult'] and parameter[2][@type='coil.request.Options'] and parameter[3][@type='coil.ImageLoader'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("newDecoder", "(Lcoil/fetch/SourceResult;Lcoil/request/Options;Lcoil/ImageLoader;I)Lkotlin/Pair;", "")]
		public unsafe global::Kotlin.Pair? NewDecoder (global::Coil.Fetch.SourceResult result, global::Coil.Request.Options options, global::Coil.IImageLoader imageLoader, int startIndex)
		{
			// Same as the three-argument `NewDecoder`, plus an explicit `startIndex` that is
			// passed to Java unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue (imageLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageLoader).Handle);
				// `startIndex` is sent as a JNI `int` (`I` in the signature), so no handle is
				// involved and it needs no `KeepAlive`.
				__args [3] = new JniArgumentValue (startIndex);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newDecoder.(Lcoil/fetch/SourceResult;Lcoil/request/Options;Lcoil/ImageLoader;I)Lkotlin/Pair;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (result);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (imageLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='newFetcher' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='coil.request.Options'] and parameter[3][@type='coil.ImageLoader']]"
		[global::Android.Runtime.Register ("newFetcher", "(Ljava/lang/Object;Lcoil/request/Options;Lcoil/ImageLoader;)Lkotlin/Pair;", "")]
		public unsafe global::Kotlin.Pair? NewFetcher (global::Java.Lang.Object data, global::Coil.Request.Options options, global::Coil.IImageLoader imageLoader)
		{
			// The fetcher counterpart of `NewDecoder`: it takes any Java object as `data` instead
			// of a `SourceResult`.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue (imageLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageLoader).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newFetcher.(Ljava/lang/Object;Lcoil/request/Options;Lcoil/ImageLoader;)Lkotlin/Pair;", this, __args);
				// The result is wrapped as a `Kotlin.Pair`, or is `null` if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (imageLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='newFetcher' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='coil.request.Options'] and parameter[3][@type='coil.ImageLoader'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("newFetcher", "(Ljava/lang/Object;Lcoil/request/Options;Lcoil/ImageLoader;I)Lkotlin/Pair;", "")]
		public unsafe global::Kotlin.Pair? NewFetcher (global::Java.Lang.Object data, global::Coil.Request.Options options, global::Coil.IImageLoader imageLoader, int startIndex)
		{
			// The overload with a starting index, matching the Java signature that ends in `I`.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue (imageLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageLoader).Handle);
				// The fourth slot holds the plain integer; the value is not range-checked here, so
				// any bounds check happens on the Java side.
				__args [3] = new JniArgumentValue (startIndex);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newFetcher.(Ljava/lang/Object;Lcoil/request/Options;Lcoil/ImageLoader;I)Lkotlin/Pair;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (imageLoader);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']"
		[global::Android.Runtime.Register ("coil/ComponentRegistry$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the Java class `coil/ComponentRegistry$Builder`, resolved through the
			/// builder's own `_members`.
			/// </summary>
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Wraps an existing Java builder; this is how `NewBuilder` and the `Add` methods
			/// return `Builder` instances.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Uses the JNI binary name with `$`, the form Java uses for nested classes, not the
			/// dotted C# name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("coil/ComponentRegistry$Builder", typeof (Builder));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/constructor[@name='ComponentRegistry.Builder' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java builder is already attached to this peer, a second one is not created.
				if (Handle != IntPtr.Zero)
					return;
				JniObjectReference reference;
				reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/constructor[@name='ComponentRegistry.Builder' and count(parameter)=1 and parameter[1][@type='coil.ComponentRegistry']]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcoil/ComponentRegistry;)V", "")]
			public unsafe Builder (global::Coil.ComponentRegistry registry) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the parameterless constructor.
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The registry's raw handle is passed to the Java constructor; a null registry
					// is sent as a zero handle.
					__args [0] = new JniArgumentValue (registry == null ? IntPtr.Zero : ((global::Java.Lang.Object) registry).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcoil/ComponentRegistry;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcoil/ComponentRegistry;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (registry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='coil.decode.Decoder.Factory']]"
			[global::Android.Runtime.Register ("add", "(Lcoil/decode/Decoder$Factory;)Lcoil/ComponentRegistry$Builder;", "")]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Decode.IDecoder.IFactory factory)
			{
				// Adds a decoder factory through Java `add` and returns the builder that Java
				// returns, so calls can be chained if that result is used.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/decode/Decoder$Factory;)Lcoil/ComponentRegistry$Builder;", this, __args);
					// The returned builder reference is wrapped as a `Builder`, and the wrapper
					// takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (factory);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='coil.fetch.Fetcher.Factory&lt;T&gt;'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
			[global::Android.Runtime.Register ("add", "(Lcoil/fetch/Fetcher$Factory;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Fetch.IFetcher.IFactory factory, global::Java.Lang.Class type)
			{
				// Java declares this overload generically over `T`, so the factory and the `Class`
				// should describe the same type; the managed signature cannot check this.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
					// The `Class` argument is sent as an ordinary object handle, in the second
					// slot required by the signature.
					__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/fetch/Fetcher$Factory;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (factory);
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='coil.intercept.Interceptor']]"
			[global::Android.Runtime.Register ("add", "(Lcoil/intercept/Interceptor;)Lcoil/ComponentRegistry$Builder;", "")]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Intercept.IInterceptor interceptor)
			{
				// Overload that takes an interceptor; it is chosen by the parameter's managed type
				// and routed to the matching Java overload by its signature.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (interceptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) interceptor).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/intercept/Interceptor;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (interceptor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='coil.key.Keyer&lt;T&gt;'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
			[global::Android.Runtime.Register ("add", "(Lcoil/key/Keyer;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Key.IKeyer keyer, global::Java.Lang.Class type)
			{
				// Adds a keyer together with the `Class` it applies to; the `JavaTypeParameters`
				// attribute records the Java type parameter `T` that both share.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (keyer == null ? IntPtr.Zero : ((global::Java.Lang.Object) keyer).Handle);
					__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/key/Keyer;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (keyer);
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='coil.map.Mapper&lt;T,?&gt;'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
			[global::Android.Runtime.Register ("add", "(Lcoil/map/Mapper;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Map.IMapper mapper, global::Java.Lang.Class type)
			{
				// Adds a mapper for the given `Class`; the attribute records only `T`, the Java
				// input type, because the output type is a wildcard.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (mapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
					__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/map/Mapper;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (mapper);
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcoil/ComponentRegistry;", "")]
			public unsafe global::Coil.ComponentRegistry Build ()
			{
				// Lookup key for Java `build`, which returns a `coil/ComponentRegistry`.
				const string __id = "build.()Lcoil/ComponentRegistry;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the registry that Java built and returns it as a managed
				// `ComponentRegistry` peer.
				return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener']"
	[global::System.Obsolete ("Use the 'Coil.IEventListener' type. This class will be removed in a future release.")]
	[Register ("coil/EventListener", DoNotGenerateAcw=true)]
	public abstract partial class EventListener : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener']/field[@name='NONE']"
		[Register ("NONE")]
		[global::System.Obsolete ("Use 'Coil.IEventListener.None'. This class will be removed in a future release.")]
		public static global::Coil.IEventListener? None {
			// Each read fetches the static `NONE` field again through JNI rather than caching it
			// in C#.
			get {
				const string __id = "NONE.Lcoil/EventListener;";
				// Reads a static object field by its name and JNI type from the
				// `coil/EventListener` class cached in `_members`.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field's value as `IEventListener` and takes ownership of the local
				// reference; a null field gives `null`.
				return global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The internal constructor keeps code outside this assembly from subclassing or creating
		/// the type, so it serves only to hold the static `None` member.
		/// </summary>
		internal EventListener () {}
		/// <summary>
		/// The member cache for `coil/EventListener`, used only for the static field lookup in
		/// `None`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/EventListener", typeof (EventListener));
	}
}

#pragma warning restore 1591
