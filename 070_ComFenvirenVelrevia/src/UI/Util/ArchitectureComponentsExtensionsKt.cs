/*
 * Exposes a Java class's static helper methods to C# code. Each public method packs its arguments
 * into a stack-allocated JNI argument array, calls the Java static method through the shared
 * _members table by a "name.signature" key, and wraps any returned Java reference in a managed
 * object. A null managed argument goes to Java as a null reference rather than failing here. The
 * class holds no state of its own beyond _members, and no call depends on another having run
 * first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ArchitectureComponentsExtensionsKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/ArchitectureComponentsExtensionsKt", DoNotGenerateAcw=true)]
	public sealed partial class ArchitectureComponentsExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle obtained through _members; `new` hides the inherited member of the
		/// same name, so uses of class_ref in this type refer to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table makes every instance and every static call use the
		/// same cached class and method lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for when it dispatches member calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether this
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal ArchitectureComponentsExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type: it resolves the Java class on first use and caches a method ID for
		/// each "name.signature" key, so a key that matches no Java method only fails when that
		/// call is made.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/ArchitectureComponentsExtensionsKt", typeof (ArchitectureComponentsExtensionsKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ArchitectureComponentsExtensionsKt']/method[@name='getFactory' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("getFactory", "(Landroid/app/Application;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		public static unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory GetFactory (global::Android.App.Application app, global::Kotlin.Jvm.Functions.IFunction1 factoryBlock)
		{
			// The try block exists so the finally can keep both managed arguments reachable until
			// the Java call has returned.
			try {
				 // Two slots, one per Java parameter, in the same order as the JNI descriptor;
				 // stack allocation avoids a heap array on each call.
				 var __args = stackalloc JniArgumentValue [2];
				// Casting to object compares the reference itself, so a null app becomes a Java
				// null instead of throwing on .Handle; a factoryBlock whose implementation does
				// not derive from Java.Lang.Object fails the cast on the next line.
				__args [0] = new JniArgumentValue (((object) app) == null ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (((object) factoryBlock) == null ? IntPtr.Zero : ((global::Java.Lang.Object) factoryBlock).Handle);
				// The key must match the Java method's name and descriptor exactly: an Application
				// and a Function1 in, a ViewModelProvider$Factory out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFactory.(Landroid/app/Application;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider$Factory;", __args);
				// TransferLocalRef lets the wrapper take over the returned JNI local reference and
				// release it; a Java null result gives a null C# result.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Once a handle has been copied into __args, nothing else keeps the managed peer
				// alive, so without these calls the GC could collect it while Java is still using
				// the handle.
				GC.KeepAlive (app);
				GC.KeepAlive (factoryBlock);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ArchitectureComponentsExtensionsKt']/method[@name='getViewModelProvider' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("getViewModelProvider", "(Landroidx/fragment/app/Fragment;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider;", "")]
		public static unsafe global::AndroidX.Lifecycle.ViewModelProvider GetViewModelProvider (global::AndroidX.Fragment.App.Fragment obj, global::Kotlin.Jvm.Functions.IFunction1 factoryBlock)
		{
			// Same marshaling as GetFactory, but the first argument is a Fragment; C# overload
			// resolution picks this or the FragmentActivity version from the static type of obj,
			// so a variable typed FragmentActivity selects the other descriptor.
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (((object) factoryBlock) == null ? IntPtr.Zero : ((global::Java.Lang.Object) factoryBlock).Handle);
				// Which Java overload runs is fixed by the descriptor in this key, not by the
				// runtime type of obj.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getViewModelProvider.(Landroidx/fragment/app/Fragment;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (factoryBlock);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ArchitectureComponentsExtensionsKt']/method[@name='getViewModelProvider' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("getViewModelProvider", "(Landroidx/fragment/app/FragmentActivity;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider;", "")]
		public static unsafe global::AndroidX.Lifecycle.ViewModelProvider GetViewModelProvider (global::AndroidX.Fragment.App.FragmentActivity obj, global::Kotlin.Jvm.Functions.IFunction1 factoryBlock)
		{
			// Counterpart for FragmentActivity; it differs from the Fragment overload only in the
			// parameter type named in its descriptor, and that difference keeps the two cached
			// method IDs apart.
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (((object) factoryBlock) == null ? IntPtr.Zero : ((global::Java.Lang.Object) factoryBlock).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getViewModelProvider.(Landroidx/fragment/app/FragmentActivity;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (factoryBlock);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ArchitectureComponentsExtensionsKt']/method[@name='isAtLeastInState' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='androidx.lifecycle.Lifecycle.State']]"
		[Register ("isAtLeastInState", "(Landroidx/fragment/app/Fragment;Landroidx/lifecycle/Lifecycle$State;)Z", "")]
		public static unsafe bool IsAtLeastInState (global::AndroidX.Fragment.App.Fragment obj, global::AndroidX.Lifecycle.Lifecycle.State state)
		{
			// state is a Java enum constant wrapper and goes across as an object handle like any
			// other reference argument.
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (((object) state) == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// InvokeBooleanMethod converts the Java boolean result straight to a C# bool, so
				// there is no returned reference to wrap or release.
				return _members.StaticMethods.InvokeBooleanMethod ("isAtLeastInState.(Landroidx/fragment/app/Fragment;Landroidx/lifecycle/Lifecycle$State;)Z", __args);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ArchitectureComponentsExtensionsKt']/method[@name='map' and count(parameter)=2 and parameter[1][@type='androidx.lifecycle.LiveData&lt;X&gt;'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("map", "(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"X","Y"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData Map (global::AndroidX.Lifecycle.LiveData obj, global::Kotlin.Jvm.Functions.IFunction1 transform)
		{
			// The Java method has type parameters X and Y, but this C# signature is non-generic,
			// so nothing here checks that transform's input matches obj's element type; callers
			// cast values read from the returned LiveData themselves.
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (((object) transform) == null ? IntPtr.Zero : ((global::Java.Lang.Object) transform).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("map.(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (transform);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ArchitectureComponentsExtensionsKt']/method[@name='nonNullObserve' and count(parameter)=3 and parameter[1][@type='androidx.lifecycle.LiveData&lt;T&gt;'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[Register ("nonNullObserve", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LifecycleOwner;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void NonNullObserve (global::AndroidX.Lifecycle.LiveData obj, global::AndroidX.Lifecycle.ILifecycleOwner owner, global::Kotlin.Jvm.Functions.IFunction1 observer)
		{
			// Three reference arguments need three slots; the Java method returns void, so the
			// call uses InvokeVoidMethod and there is no result to wrap.
			try {
				 var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (((object) owner) == null ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__args [2] = new JniArgumentValue (((object) observer) == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nonNullObserve.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LifecycleOwner;Lkotlin/jvm/functions/Function1;)V", __args);
			} finally {
				// These KeepAlive calls cover only the span of this call.
				GC.KeepAlive (obj);
				GC.KeepAlive (owner);
				GC.KeepAlive (observer);
			}
		}

	}
}
