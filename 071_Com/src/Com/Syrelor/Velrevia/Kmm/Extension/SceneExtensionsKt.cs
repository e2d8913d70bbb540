/*
 * Exposes to C# a set of static Java methods that take a Scene, or one of its nested Data, Error
 * and Loading kinds, as their first argument and return a Boolean, a plain object or another
 * Scene. Each wrapper follows the same path: it packs its managed arguments into a stack-allocated
 * JNI argument block and calls the static method through the shared _members table, keyed by name
 * plus JNI signature. It then wraps any returned reference in a managed peer. A finally block
 * releases temporary local references and keeps the arguments reachable until the call has
 * returned. The class holds no state beyond that lookup table and can only be instantiated around
 * an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Kmm.Extension;

/// <summary>
/// The Register name ties this type to the Java class by its JNI path; DoNotGenerateAcw means no
/// Java-side wrapper class is produced, so the Java class must already be present in the app at
/// runtime.
/// </summary>
[global::Android.Runtime.Register("com/syrelor/velrevia/kmm/extension/SceneExtensionsKt", DoNotGenerateAcw=true)]
public sealed class SceneExtensionsKt : global::Java.Lang.Object {
	/// <summary>
	/// Handle of the Java class object, resolved through _members; it is the same value
	/// ThresholdClass returns.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns the shared static member table, so the base Java.Lang.Object works from the same
	/// cached lookups as the static methods below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base class which Java class and managed type this
	/// wrapper stands for; both read from _members, so they cannot drift from the registration.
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
	/// Used only to wrap a Java reference that already exists; transfer decides whether this peer
	/// takes over the given handle or makes its own reference. Nothing in this class creates a new
	/// Java instance.
	/// </summary>
	internal SceneExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Single member table for the class. Each Invoke call below resolves its method from the
	/// string "name.descriptor", so that string must match the Java method's name and JNI signature
	/// exactly, or the lookup fails when the method is first called rather than at build time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/extension/SceneExtensionsKt", typeof (SceneExtensionsKt));

	/// <summary>
	/// The type parameter names are erased on the JVM side, so the result comes back as an untyped
	/// Java.Lang.Object and the caller must convert it to the expected data type; a Java null comes
	/// back as null.
	/// </summary>
	[global::Android.Runtime.Register ("getDataOrNull", "(Lcom/syrelor/velrevia/kmm/Scene;)Ljava/lang/Object;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
	public static unsafe Java.Lang.Object GetDataOrNull (global::Com.Syrelor.Velrevia.Kmm.Scene? obj)
	{
		try {
			// One slot per parameter in the JNI descriptor; the block lives on the stack and needs
			// no freeing.
			var __args = stackalloc JniArgumentValue [1];
			// A null Scene is sent as a zero handle, which Java receives as null; the handle is
			// borrowed from the peer rather than a new reference, so nothing is deleted
			// afterwards.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getDataOrNull.(Lcom/syrelor/velrevia/kmm/Scene;)Ljava/lang/Object;", __args);
			// TransferLocalRef hands the local reference from the call to the returned wrapper,
			// which releases it; a zero handle yields null rather than a wrapper.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed peer reachable until the JNI call has finished, so a collection
			// during the call cannot release the handle that was just passed.
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// firstScene and scenes reach Java as two separate parameters: the first scene alone, then an
	/// array of the rest. With params, IsAllLoaders(a) sends an empty array and IsAllLoaders(a, b,
	/// c) sends a two-element array holding b and c, while an explicit null array is sent as a Java
	/// null.
	/// </summary>
	[global::Android.Runtime.Register ("isAllLoaders", "(Lcom/syrelor/velrevia/kmm/Scene;[Lcom/syrelor/velrevia/kmm/Scene;)Z", "")]
	public static unsafe bool IsAllLoaders (global::Com.Syrelor.Velrevia.Kmm.Scene? firstScene, params global::Com.Syrelor.Velrevia.Kmm.Scene?[]? scenes)
	{
		// Builds a new Java array holding the handles of the managed elements; this local
		// reference belongs to this method and must be deleted. For a null array the handle is
		// zero.
		IntPtr native_scenes = JNIEnv.NewArray (scenes);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((firstScene == null) ? IntPtr.Zero : firstScene.Handle);
			// The array handle goes in the second slot to match the [Scene part of the descriptor.
			__args [1] = new JniArgumentValue (native_scenes);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAllLoaders.(Lcom/syrelor/velrevia/kmm/Scene;[Lcom/syrelor/velrevia/kmm/Scene;)Z", __args);
			return __rm;
		} finally {
			// Guarded by the null check because a zero handle was never allocated. CopyArray
			// writes the Java array's elements back into the caller's managed array before the
			// local reference is deleted, so any element replaced on the Java side is visible to
			// the caller afterwards.
			if (scenes != null) {
				JNIEnv.CopyArray (native_scenes, scenes);
				JNIEnv.DeleteLocalRef (native_scenes);
			}
			GC.KeepAlive (firstScene);
			// Keeping the array alive also keeps the Scene peers it holds alive, since their
			// handles sit in the Java array during the call.
			GC.KeepAlive (scenes);
		}
	}

	/// <summary>
	/// Returns the Java method's Boolean directly; no reference is produced, so there is nothing to
	/// wrap or release.
	/// </summary>
	[global::Android.Runtime.Register ("isEmpty", "(Lcom/syrelor/velrevia/kmm/Scene;)Z", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
	public static unsafe bool IsEmpty (global::Com.Syrelor.Velrevia.Kmm.Scene? obj)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isEmpty.(Lcom/syrelor/velrevia/kmm/Scene;)Z", __args);
			return __rm;
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// Same marshalling as IsAllLoaders: the first scene is passed alone and the params array is
	/// copied to a new Java array, copied back into the managed array after the call, then deleted.
	/// </summary>
	[global::Android.Runtime.Register ("isRefreshing", "(Lcom/syrelor/velrevia/kmm/Scene;[Lcom/syrelor/velrevia/kmm/Scene;)Z", "")]
	public static unsafe bool IsRefreshing (global::Com.Syrelor.Velrevia.Kmm.Scene? firstScene, params global::Com.Syrelor.Velrevia.Kmm.Scene?[]? scenes)
	{
		IntPtr native_scenes = JNIEnv.NewArray (scenes);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((firstScene == null) ? IntPtr.Zero : firstScene.Handle);
			__args [1] = new JniArgumentValue (native_scenes);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isRefreshing.(Lcom/syrelor/velrevia/kmm/Scene;[Lcom/syrelor/velrevia/kmm/Scene;)Z", __args);
			return __rm;
		} finally {
			if (scenes != null) {
				JNIEnv.CopyArray (native_scenes, scenes);
				JNIEnv.DeleteLocalRef (native_scenes);
			}
			GC.KeepAlive (firstScene);
			GC.KeepAlive (scenes);
		}
	}

	/// <summary>
	/// The Map overloads differ by parameter count or type, so C# picks one from the compile-time
	/// types of the arguments: a value declared as Scene with two mappers goes here, while a value
	/// declared as Scene.Data with one mapper goes to the Data overload. Each reaches a distinct
	/// Java overload through its own descriptor.
	/// </summary>
	[global::Android.Runtime.Register ("map", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? Map (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Kotlin.Jvm.Functions.IFunction1? dataMapper, global::Kotlin.Jvm.Functions.IFunction1? errorMapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			// Each mapper must be an object deriving from Java.Lang.Object, because the explicit
			// cast throws InvalidCastException for a plain C# implementation of IFunction1; a null
			// mapper is passed as Java null.
			__args [1] = new JniArgumentValue ((dataMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataMapper).Handle);
			__args [2] = new JniArgumentValue ((errorMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorMapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("map.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			// The Java return type is the general Scene, so the result is wrapped as Scene even
			// when the Java object is one of its nested kinds.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (dataMapper);
			// Mappers are kept alive as well as the scene, because their handles are in use for
			// the whole call.
			GC.KeepAlive (errorMapper);
		}
	}

	/// <summary>
	/// Takes a single mapper; the descriptor names Scene$Data, so the argument must be the Data
	/// kind, and the result is still returned as the general Scene type.
	/// </summary>
	[global::Android.Runtime.Register ("map", "(Lcom/syrelor/velrevia/kmm/Scene$Data;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? Map (global::Com.Syrelor.Velrevia.Kmm.Scene.Data? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("map.(Lcom/syrelor/velrevia/kmm/Scene$Data;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	/// <summary>
	/// Error counterpart of the overload above: one mapper, an argument of the Error kind, and the
	/// result wrapped as the general Scene.
	/// </summary>
	[global::Android.Runtime.Register ("map", "(Lcom/syrelor/velrevia/kmm/Scene$Error;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? Map (global::Com.Syrelor.Velrevia.Kmm.Scene.Error? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("map.(Lcom/syrelor/velrevia/kmm/Scene$Error;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	/// <summary>
	/// Takes no mapper at all; the descriptor has only the Loading argument, and the four type
	/// parameter names in the attribute only describe the Java-side generics.
	/// </summary>
	[global::Android.Runtime.Register ("map", "(Lcom/syrelor/velrevia/kmm/Scene$Loading;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? Map (global::Com.Syrelor.Velrevia.Kmm.Scene.Loading? obj)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("map.(Lcom/syrelor/velrevia/kmm/Scene$Loading;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// The MapData overloads share one Java name, and each calls the Java overload whose descriptor
	/// names the argument's kind. The Scene and Data forms take a mapper, while the Error and
	/// Loading forms take none.
	/// </summary>
	[global::Android.Runtime.Register ("mapData", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapData (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapData.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	[global::Android.Runtime.Register ("mapData", "(Lcom/syrelor/velrevia/kmm/Scene$Data;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapData (global::Com.Syrelor.Velrevia.Kmm.Scene.Data? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapData.(Lcom/syrelor/velrevia/kmm/Scene$Data;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	/// <summary>
	/// One-argument form for the Error kind: only the scene handle is sent.
	/// </summary>
	[global::Android.Runtime.Register ("mapData", "(Lcom/syrelor/velrevia/kmm/Scene$Error;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapData (global::Com.Syrelor.Velrevia.Kmm.Scene.Error? obj)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapData.(Lcom/syrelor/velrevia/kmm/Scene$Error;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// One-argument form for the Loading kind, marshalled the same way as the Error form above.
	/// </summary>
	[global::Android.Runtime.Register ("mapData", "(Lcom/syrelor/velrevia/kmm/Scene$Loading;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapData (global::Com.Syrelor.Velrevia.Kmm.Scene.Loading? obj)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapData.(Lcom/syrelor/velrevia/kmm/Scene$Loading;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// Same argument layout as the general MapData overload but a different Java method name, so it
	/// resolves to a separate Java method.
	/// </summary>
	[global::Android.Runtime.Register ("mapDataScene", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapDataScene (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapDataScene.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	/// <summary>
	/// MapError mirrors MapData: the Scene and Error forms take a mapper, while the Data and
	/// Loading forms pass only the scene.
	/// </summary>
	[global::Android.Runtime.Register ("mapError", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapError (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapError.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	/// <summary>
	/// Only the scene handle crosses the boundary; the result is wrapped as the general Scene.
	/// </summary>
	[global::Android.Runtime.Register ("mapError", "(Lcom/syrelor/velrevia/kmm/Scene$Data;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapError (global::Com.Syrelor.Velrevia.Kmm.Scene.Data? obj)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapError.(Lcom/syrelor/velrevia/kmm/Scene$Data;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// Takes a mapper for the Error kind; a mapper that is not a Java.Lang.Object fails at the cast
	/// before any JNI call is made.
	/// </summary>
	[global::Android.Runtime.Register ("mapError", "(Lcom/syrelor/velrevia/kmm/Scene$Error;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapError (global::Com.Syrelor.Velrevia.Kmm.Scene.Error? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapError.(Lcom/syrelor/velrevia/kmm/Scene$Error;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	/// <summary>
	/// One-argument form for the Loading kind; nothing but the scene handle is sent, and no local
	/// reference needs deleting.
	/// </summary>
	[global::Android.Runtime.Register ("mapError", "(Lcom/syrelor/velrevia/kmm/Scene$Loading;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapError (global::Com.Syrelor.Velrevia.Kmm.Scene.Loading? obj)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapError.(Lcom/syrelor/velrevia/kmm/Scene$Loading;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// Has the same layout as the general MapError overload but its own Java name; the two resolve
	/// independently through their own "name.descriptor" strings.
	/// </summary>
	[global::Android.Runtime.Register ("mapErrorScene", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapErrorScene (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Kotlin.Jvm.Functions.IFunction1? mapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapErrorScene.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (mapper);
		}
	}

	/// <summary>
	/// MapScene and MapScenes share Map's three-argument layout exactly, but each has its own Java
	/// name, so they reach different Java methods despite identical managed signatures.
	/// </summary>
	[global::Android.Runtime.Register ("mapScene", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapScene (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Kotlin.Jvm.Functions.IFunction1? dataMapper, global::Kotlin.Jvm.Functions.IFunction1? errorMapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((dataMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataMapper).Handle);
			__args [2] = new JniArgumentValue ((errorMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorMapper).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapScene.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (dataMapper);
			GC.KeepAlive (errorMapper);
		}
	}

	[global::Android.Runtime.Register ("mapScenes", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR", "NEW_DATA", "NEW_ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? MapScenes (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Kotlin.Jvm.Functions.IFunction1? dataMapper, global::Kotlin.Jvm.Functions.IFunction1? errorMapper)
	{
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue ((dataMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataMapper).Handle);
			__args [2] = new JniArgumentValue ((errorMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorMapper).Handle);
			// Only the name before the dot distinguishes this lookup string from MapScene's;
			// copying one wrapper to make another requires changing the name and, where the
			// parameters differ, the descriptor too.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapScenes.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
			GC.KeepAlive (dataMapper);
			GC.KeepAlive (errorMapper);
		}
	}

	/// <summary>
	/// data is typed as Java.Lang.Object, so any Java-backed value can be passed; null data reaches
	/// Java as null.
	/// </summary>
	[global::Android.Runtime.Register ("toData", "(Lcom/syrelor/velrevia/kmm/Scene;Ljava/lang/Object;)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? ToData (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Java.Lang.Object? data)
	{
		// Unlike the borrowed Scene handle, ToLocalJniHandle creates a new local reference for
		// data, which is why the finally block deletes it. For null data the handle is zero.
		IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue (native_data);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toData.(Lcom/syrelor/velrevia/kmm/Scene;Ljava/lang/Object;)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deleted only after the result has been wrapped, so the reference stays valid for the
			// whole call; deleting it before the call would leave Java with an invalid reference.
			JNIEnv.DeleteLocalRef (native_data);
			GC.KeepAlive (obj);
			GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// force is sent as a JNI boolean in the third slot, after the scene and the error value; its
	/// effect is decided on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("toError", "(Lcom/syrelor/velrevia/kmm/Scene;Ljava/lang/Object;Z)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? ToError (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, global::Java.Lang.Object? error, bool force)
	{
		// Same ownership rule as ToData: a fresh local reference for the error value, released in
		// the finally block.
		IntPtr native_error = JNIEnv.ToLocalJniHandle (error);
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue (native_error);
			__args [2] = new JniArgumentValue (force);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toError.(Lcom/syrelor/velrevia/kmm/Scene;Ljava/lang/Object;Z)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_error);
			GC.KeepAlive (obj);
			GC.KeepAlive (error);
		}
	}

	/// <summary>
	/// Two arguments, the scene handle and force as a JNI boolean; no local reference is created
	/// here, so only the scene needs keeping alive.
	/// </summary>
	[global::Android.Runtime.Register ("toLoading", "(Lcom/syrelor/velrevia/kmm/Scene;Z)Lcom/syrelor/velrevia/kmm/Scene;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
	public static unsafe global::Com.Syrelor.Velrevia.Kmm.Scene? ToLoading (global::Com.Syrelor.Velrevia.Kmm.Scene? obj, bool force)
	{
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			__args [1] = new JniArgumentValue (force);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toLoading.(Lcom/syrelor/velrevia/kmm/Scene;Z)Lcom/syrelor/velrevia/kmm/Scene;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

}
