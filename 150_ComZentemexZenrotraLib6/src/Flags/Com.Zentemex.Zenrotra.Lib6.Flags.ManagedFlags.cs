/*
 * Binds the Java class com/zentemex/zenrotra/lib6/flags/Flags to the managed name ManagedFlags and
 * forms the root of the flags chain that BaseFlags and AdFlags extend. It exposes a Started
 * property and a Reset method, both carried out as JNI calls on the Java object through the static
 * _members table. Cached delegates and n_ callbacks let Java reach managed overrides of either
 * member.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Flags {
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/flags/Flags", DoNotGenerateAcw=true)]
	public partial class ManagedFlags : global::Java.Lang.Object {
		/// <summary>
		/// Hides Java.Lang.Object's class_ref with the handle of the Java Flags class.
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
			// Returns this root level's member table, so lookups for a ManagedFlags instance
			// resolve against the Java Flags class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class and managed type this root binding level stands for, both read from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; the BaseFlags and
		/// AdFlags constructors all chain down to this one.
		/// </summary>
		protected ManagedFlags (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class named Flags, although the managed type is called
		/// ManagedFlags; lookups use the Java name given here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/flags/Flags", typeof (ManagedFlags));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Java.Interop.TypeManager.GetJavaPeer is safe")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ManagedFlags () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists for this peer, so
			// no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creating from the runtime type means a managed subclass gets its own Java
			// counterpart rather than a plain Flags object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The local reference is handed over before finishing, so calls Java makes during
			// construction can find this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the isStarted callback delegate after its first build.
		/// </summary>
		static Delegate? cb_isStarted;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Started getter's Register attribute; it builds the delegate once and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStarted);
			return cb_isStarted;
		}

		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the calling Java object to its managed peer without taking the incoming
			// reference, and answers through the virtual Started getter.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.ManagedFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Started;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setStarted_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetStarted_ZHandler ()
		{
			if (cb_setStarted_Z == null)
				cb_setStarted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetStarted_Z);
			return cb_setStarted_Z;
		}

		static void n_SetStarted_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.ManagedFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Sends Java's setStarted argument through the virtual Started setter, so an override
			// sees the write.
			__this.Started = _set___;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		public virtual unsafe bool Started {
			[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler")]
			get {
				const string __id = "isStarted.()Z";

				// Virtual dispatch for an exact bound type; for a managed subclass this calls
				// Flags.isStarted non-virtually, so a base call from an override reaches Java.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setStarted", "(Z)V", "GetSetStarted_ZHandler")]
			set {
				const string __id = "setStarted.(Z)V";

				// One stack slot carries the boolean for "(Z)V".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_reset;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the reset callback delegate once; _JniMarshal_PP_V matches n_Reset's
		/// (environment, object) to void shape.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.ManagedFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Java's reset call on a managed subclass lands here and runs the virtual Reset, so an
			// override runs; an override that calls base.Reset reaches the Java implementation.
			__this.Reset ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// "()V" means no arguments and no result. Whatever the Java reset changes is seen by
			// the next property get, because every property reads Java state.
			const string __id = "reset.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
