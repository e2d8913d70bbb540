/*
 * Gives C# four boolean properties, Buffering, Joined, Paused and Seeking, each backed by a pair
 * of Java accessors (isX and setX) on the Java BaseFlags object; this class sits between
 * ManagedFlags and AdFlags in the class chain. Reads and writes are JNI calls made through the
 * static _members table, so the state lives in the Java object and two wrappers of the same Java
 * object see the same values. For Java-to-C# calls, each accessor has a lazily built delegate and
 * a static n_ callback that forwards to the virtual property, which lets a managed subclass
 * override the flags.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Flags {
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/flags/BaseFlags", DoNotGenerateAcw=true)]
	public partial class BaseFlags : global::Com.Zentemex.Zenrotra.Lib6.Flags.ManagedFlags {
		/// <summary>
		/// Hides the base class_ref with this level's Java class handle, read from _members.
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
			// Returns this level's member table, so lookups for a BaseFlags instance resolve
			// against the Java BaseFlags class and not ManagedFlags' Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class and managed type this binding level stands for, both read from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; transfer decides
		/// whether the wrapper takes over javaReference. AdFlags' constructors chain to this one.
		/// </summary>
		protected BaseFlags (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by "com/zentemex/zenrotra/lib6/flags/BaseFlags" and paired with
		/// typeof(BaseFlags); it is separate from the tables of the subclass and the base class, so
		/// each level looks up only its own Java methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/flags/BaseFlags", typeof (BaseFlags));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Java.Interop.TypeManager.GetJavaPeer is safe")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseFlags () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, for example when Java created it and the
			// runtime is building the managed peer, the constructor stops here and does not create
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type decides what Java class is instantiated: plain BaseFlags for an
			// exact instance, or the managed subclass's Java counterpart otherwise.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the local JNI reference from the create step; this must happen before
			// FinishCreateInstance so that callbacks from the Java constructor can find this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes the "()V" construction; for a managed subclass, the Java constructor runs
			// at this point.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the isBuffering callback delegate once built; it stays null until
		/// GetIsBufferingHandler is first called.
		/// </summary>
		static Delegate? cb_isBuffering;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Buffering getter's Register attribute. It wraps
		/// n_IsBuffering in a delegate whose (environment, object) to bool shape matches the Java
		/// signature "()Z".
		/// </summary>
		static Delegate GetIsBufferingHandler ()
		{
			if (cb_isBuffering == null)
				cb_isBuffering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBuffering);
			return cb_isBuffering;
		}

		static bool n_IsBuffering (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the calling Java object, leaving the incoming
			// reference with the caller, and reads Buffering through the virtual getter so an
			// override answers.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Buffering;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setBuffering_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the setBuffering delegate on first request; a (environment, object, bool) to void
		/// delegate matches "(Z)V".
		/// </summary>
		static Delegate GetSetBuffering_ZHandler ()
		{
			if (cb_setBuffering_Z == null)
				cb_setBuffering_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBuffering_Z);
			return cb_setBuffering_Z;
		}

		static void n_SetBuffering_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			// Passes the boolean Java sent to setBuffering into the virtual setter, so a subclass
			// override sees every Java-side write.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Buffering = _set___;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		public virtual unsafe bool Buffering {
			[global::Android.Runtime.Register ("isBuffering", "()Z", "GetIsBufferingHandler")]
			get {
				// "isBuffering.()Z": Java method name plus a signature with no parameters and a
				// boolean result.
				const string __id = "isBuffering.()Z";

				// Dispatches virtually for an exact bound type, and non-virtually to this class's
				// isBuffering for a managed subclass, so an override that calls base does not loop
				// back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBuffering", "(Z)V", "GetSetBuffering_ZHandler")]
			set {
				// Setter id: one boolean parameter (Z) and a void result (V).
				const string __id = "setBuffering.(Z)V";

				// The one argument slot lives on the stack for this call only; a value of false
				// arrives in Java as false.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_isJoined;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazy builder for the isJoined callback delegate; it follows the same cache pattern as
		/// the Buffering handlers.
		/// </summary>
		static Delegate GetIsJoinedHandler ()
		{
			if (cb_isJoined == null)
				cb_isJoined = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsJoined);
			return cb_isJoined;
		}

		static bool n_IsJoined (IntPtr jnienv, IntPtr native__this)
		{
			// Java's isJoined call on a managed subclass ends here and is answered by the Joined
			// property, which may be overridden.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Joined;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setJoined_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetJoined_ZHandler ()
		{
			if (cb_setJoined_Z == null)
				cb_setJoined_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetJoined_Z);
			return cb_setJoined_Z;
		}

		static void n_SetJoined_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			// Forwards Java's setJoined argument to the virtual Joined setter.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Joined = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Joined reads isJoined and writes setJoined on the Java object; each access is one JNI
		/// call, with no managed caching.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		public virtual unsafe bool Joined {
			[global::Android.Runtime.Register ("isJoined", "()Z", "GetIsJoinedHandler")]
			get {
				const string __id = "isJoined.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setJoined", "(Z)V", "GetSetJoined_ZHandler")]
			set {
				const string __id = "setJoined.(Z)V";

				// Packs the new Joined value as the single JNI argument for setJoined.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_isPaused;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazy builder for the isPaused callback delegate.
		/// </summary>
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPaused);
			return cb_isPaused;
		}

		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's isPaused on a managed subclass to the virtual Paused getter.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Paused;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setPaused_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPaused_ZHandler ()
		{
			if (cb_setPaused_Z == null)
				cb_setPaused_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPaused_Z);
			return cb_setPaused_Z;
		}

		static void n_SetPaused_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			// Routes Java's setPaused argument to the virtual Paused setter.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Paused = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Paused reads isPaused and writes setPaused; a get after set(true) returns whatever the
		/// Java isPaused reports, which is not required to echo the written value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		public virtual unsafe bool Paused {
			[global::Android.Runtime.Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				const string __id = "isPaused.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPaused", "(Z)V", "GetSetPaused_ZHandler")]
			set {
				const string __id = "setPaused.(Z)V";

				// Single boolean argument slot for setPaused.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_isSeeking;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazy builder for the isSeeking callback delegate.
		/// </summary>
		static Delegate GetIsSeekingHandler ()
		{
			if (cb_isSeeking == null)
				cb_isSeeking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSeeking);
			return cb_isSeeking;
		}

		static bool n_IsSeeking (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's isSeeking on a managed subclass to the virtual Seeking getter.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Seeking;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setSeeking_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetSeeking_ZHandler ()
		{
			if (cb_setSeeking_Z == null)
				cb_setSeeking_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSeeking_Z);
			return cb_setSeeking_Z;
		}

		static void n_SetSeeking_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			// Routes Java's setSeeking argument to the virtual Seeking setter.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Flags.BaseFlags> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Seeking = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Seeking is the last of this level's four flags; like the others, it is a JNI call pair
		/// with no managed backing field.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		public virtual unsafe bool Seeking {
			[global::Android.Runtime.Register ("isSeeking", "()Z", "GetIsSeekingHandler")]
			get {
				const string __id = "isSeeking.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSeeking", "(Z)V", "GetSetSeeking_ZHandler")]
			set {
				const string __id = "setSeeking.(Z)V";

				// Stack slot holding the new Seeking value as the only JNI argument to setSeeking.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
