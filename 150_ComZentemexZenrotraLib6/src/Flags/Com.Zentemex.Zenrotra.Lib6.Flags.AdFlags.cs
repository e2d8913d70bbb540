/*
 * Exposes two boolean states of a Java flags object, ad-break-started and ad-initiated, as C#
 * properties on top of the BaseFlags and ManagedFlags chain. Every get and set looks up a Java
 * accessor by name and JNI signature in the static _members table and calls it, so no value is
 * kept on the managed side. Calls also run the other way: each Java accessor has a lazily built
 * delegate and a static n_ callback. The callback finds the managed peer and forwards to the
 * virtual property, so a C# subclass that overrides a property is reached when Java calls the
 * accessor.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Flags {
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/flags/AdFlags", DoNotGenerateAcw=true)]
	public partial class AdFlags : global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags {
		/// <summary>
		/// Hides the inherited class_ref so that code in this type gets the JNI class handle for
		/// the Java AdFlags class rather than a base class's handle; it reads the handle held by
		/// _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "Java API HierarchyAware")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands this type's member table to Java.Lang.Object, so method and constructor
			// lookups for an AdFlags instance resolve against the Java AdFlags class and not a
			// base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and the managed type that this
			// binding level stands for, and both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. javaReference is its JNI handle, and transfer says
		/// whether this wrapper takes over that reference or leaves it with the caller; no Java
		/// constructor runs.
		/// </summary>
		protected AdFlags (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class com/zentemex/zenrotra/lib6/flags/AdFlags, paired with
		/// the managed type AdFlags; every property call, constructor call and class-handle
		/// property in this type goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/flags/AdFlags", typeof (AdFlags));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Java.Interop.TypeManager.GetJavaPeer is safe")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AdFlags () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, for example
			// when Java created the object first and the runtime is building its managed side, so
			// creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given the runtime type, so a managed subclass gets its own
			// Java counterpart created instead of plain AdFlags; "()V" selects the no-argument
			// Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the local JNI reference from the create step to this object.
			// The handle has to be set before FinishCreateInstance so that calls Java makes during
			// construction can find this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature; for a managed subclass this is
			// the step where the Java constructor runs on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the isAdBreakStarted callback; the static field keeps it reachable
		/// while native code may still call it.
		/// </summary>
		static Delegate? cb_isAdBreakStarted;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. It builds the delegate on first request and
		/// returns the cached one after that; _JniMarshal_PP_Z matches n_IsAdBreakStarted's
		/// (environment, object) to bool shape.
		/// </summary>
		static Delegate GetIsAdBreakStartedHandler ()
		{
			if (cb_isAdBreakStarted == null)
				cb_isAdBreakStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdBreakStarted);
			return cb_isAdBreakStarted;
		}

		static bool n_IsAdBreakStarted (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object without taking ownership of the
			// incoming reference (DoNotTransfer), then reads through the virtual property so that
			// a subclass override supplies the value.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.AdFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.AdBreakStarted;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setAdBreakStarted_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetAdBreakStarted_ZHandler ()
		{
			if (cb_setAdBreakStarted_Z == null)
				cb_setAdBreakStarted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdBreakStarted_Z);
			return cb_setAdBreakStarted_Z;
		}

		static void n_SetAdBreakStarted_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			// Applies the boolean that Java passed to setAdBreakStarted through the virtual
			// setter, so an override in a managed subclass runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.AdFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AdBreakStarted = _set___;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		public virtual unsafe bool AdBreakStarted {
			[global::Android.Runtime.Register ("isAdBreakStarted", "()Z", "GetIsAdBreakStartedHandler")]
			get {
				// The id joins the Java method name and its JNI signature: "()Z" means no
				// parameters and a boolean (Z) result.
				const string __id = "isAdBreakStarted.()Z";

				// For an object whose type is exactly a bound type, the call dispatches virtually
				// in Java. For a managed subclass, this class's Java method is called
				// non-virtually, so an override that calls base gets the Java value instead of
				// recursing into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAdBreakStarted", "(Z)V", "GetSetAdBreakStarted_ZHandler")]
			set {
				const string __id = "setAdBreakStarted.(Z)V";

				// "(Z)V" takes one boolean and returns void. A one-slot stack array carries the
				// value as the JNI argument, and that stackalloc is why the property is unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_isAdInitiated;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy-build-then-cache pattern as the ad-break handler, here for the isAdInitiated
		/// callback.
		/// </summary>
		static Delegate GetIsAdInitiatedHandler ()
		{
			if (cb_isAdInitiated == null)
				cb_isAdInitiated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdInitiated);
			return cb_isAdInitiated;
		}

		static bool n_IsAdInitiated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.AdFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.AdInitiated;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setAdInitiated_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetAdInitiated_ZHandler ()
		{
			if (cb_setAdInitiated_Z == null)
				cb_setAdInitiated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdInitiated_Z);
			return cb_setAdInitiated_Z;
		}

		static void n_SetAdInitiated_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.AdFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AdInitiated = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors AdBreakStarted for isAdInitiated and setAdInitiated. Setting AdInitiated = true
		/// calls setAdInitiated(true) on the Java object, and a later get reads isAdInitiated back
		/// from Java rather than from any managed copy.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		public virtual unsafe bool AdInitiated {
			[global::Android.Runtime.Register ("isAdInitiated", "()Z", "GetIsAdInitiatedHandler")]
			get {
				const string __id = "isAdInitiated.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAdInitiated", "(Z)V", "GetSetAdInitiated_ZHandler")]
			set {
				const string __id = "setAdInitiated.(Z)V";

				// The single argument slot holds the new value; Java receives exactly that
				// boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
