/*
 * Binds a Java abstract class to .NET so that Java code and managed code can each call a Uri-keyed
 * store of byte arrays with contains, get, put and remove operations. Managed subclasses override
 * the four abstract methods, and Java calls reach them through the static n_ callbacks, which find
 * the managed peer, convert the Uri and byte arrays, and convert the result back.
 * HlsClearKeyCacheInvoker goes the other way: it wraps an existing Java instance and forwards each
 * managed call over JNI. Both classes resolve the Java class through a static _members table, and
 * each callback delegate is built on first request and then cached.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Com.Solralor.Android.Player {
	[global::Android.Runtime.Register ("com/solralor/android/player/HlsClearKeyCache", DoNotGenerateAcw=true)]
	public abstract class HlsClearKeyCache : global::Java.Lang.Object {
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe  HlsClearKeyCache () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when the peer
			// is created from Java, so a second instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// The handle is set before FinishCreateInstance runs the Java no-argument constructor,
			// so the managed peer is registered for any callbacks made during construction;
			// TransferLocalRef lets the wrapper take over and release the local reference.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// JNI class handle taken from the shared peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached delegate for containsUri; the getter below builds it on its first call and
		/// returns the same instance afterwards.
		/// </summary>
		static Delegate? cb_containsUri_Landroid_net_Uri_;
		static Delegate GetContainsUri_Landroid_net_Uri_Handler ()
		{
			if (cb_containsUri_Landroid_net_Uri_ == null)
				cb_containsUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsUri_Landroid_net_Uri_);
			return cb_containsUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Entry point for Java calls to containsUri: it resolves the managed peer and the Uri
		/// wrapper without taking ownership of either reference, then returns the override's result
		/// directly as a JNI boolean.
		/// </summary>
		static bool n_ContainsUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.HlsClearKeyCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ContainsUri (p0);
			return __ret;
		}

		static Delegate? cb_get_Landroid_net_Uri_;
		static Delegate GetGet_Landroid_net_Uri_Handler ()
		{
			if (cb_get_Landroid_net_Uri_ == null)
				cb_get_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Landroid_net_Uri_);
			return cb_get_Landroid_net_Uri_;
		}

		static IntPtr n_Get_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.HlsClearKeyCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java byte array, and its local reference is
			// what Java receives.
			byte[] __ret = __this.Get (p0);
			return JNIEnv.NewArray (__ret);
		}

		static Delegate? cb_put_Landroid_net_Uri_arrayB;
		static Delegate GetPut_Landroid_net_Uri_arrayBHandler ()
		{
			if (cb_put_Landroid_net_Uri_arrayB == null)
				cb_put_Landroid_net_Uri_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Landroid_net_Uri_arrayB);
			return cb_put_Landroid_net_Uri_arrayB;
		}

		static IntPtr n_Put_Landroid_net_Uri_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.HlsClearKeyCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java array is copied into a new managed array, so the override works on
			// a copy and not on the Java memory itself.
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.Put (p0, p1);
			var __rsval = JNIEnv.NewArray (__ret);
			// Writes the managed copy back into the caller's Java array so that any change the
			// override made to p1 reaches Java; for example, if Put sets p1[0] to 7, the Java
			// array's first element becomes 7.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __rsval;
		}

		static Delegate? cb_remove_Landroid_net_Uri_;
		static Delegate GetRemove_Landroid_net_Uri_Handler ()
		{
			if (cb_remove_Landroid_net_Uri_ == null)
				cb_remove_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Remove_Landroid_net_Uri_);
			return cb_remove_Landroid_net_Uri_;
		}

		/// <summary>
		/// Same path as get: the peer and Uri are resolved, the override runs, and its byte array
		/// is copied into a new Java array.
		/// </summary>
		static IntPtr n_Remove_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.HlsClearKeyCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			byte[] __ret = __this.Remove (p0);
			return JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// The Register attribute ties the Java name and JNI signature to the handler getter that
		/// produces the callback for Java calls.
		/// </summary>
		[global::Android.Runtime.Register ("containsUri", "(Landroid/net/Uri;)Z", "GetContainsUri_Landroid_net_Uri_Handler")]
		public abstract bool ContainsUri (global::Android.Net.Uri? p0);

		[global::Android.Runtime.Register ("get", "(Landroid/net/Uri;)[B", "GetGet_Landroid_net_Uri_Handler")]
		public abstract byte[]? Get (global::Android.Net.Uri? p0);

		[global::Android.Runtime.Register ("put", "(Landroid/net/Uri;[B)[B", "GetPut_Landroid_net_Uri_arrayBHandler")]
		public abstract byte[]? Put (global::Android.Net.Uri? p0, byte[]? p1);

		[global::Android.Runtime.Register ("remove", "(Landroid/net/Uri;)[B", "GetRemove_Landroid_net_Uri_Handler")]
		public abstract byte[]? Remove (global::Android.Net.Uri? p0);

		/// <summary>
		/// Shared by the constructor, class_ref and the threshold overrides to locate the Java
		/// class and its methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/HlsClearKeyCache", typeof (HlsClearKeyCache));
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
		/// Used when wrapping a Java reference that already exists, with transfer deciding who
		/// releases it.
		/// </summary>
		protected HlsClearKeyCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Concrete wrapper for Java instances of the abstract class, so that managed callers can
	/// invoke the Java implementation through the abstract type.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/HlsClearKeyCache", DoNotGenerateAcw=true)]
	internal class HlsClearKeyCacheInvoker : HlsClearKeyCache {

		public HlsClearKeyCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("containsUri", "(Landroid/net/Uri;)Z", "GetContainsUri_Landroid_net_Uri_Handler")]
		public override unsafe bool ContainsUri (global::Android.Net.Uri? p0)
		{
			try {
				// One JNI argument slot on the stack; a null Uri is passed as a null reference.
				var __p_bool = stackalloc JniArgumentValue [1];
				__p_bool [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("containsUri.(Landroid/net/Uri;)Z", this, __p_bool);
			} finally {
				// Keeps the Uri wrapper reachable until the JNI call returns, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("get", "(Landroid/net/Uri;)[B", "GetGet_Landroid_net_Uri_Handler")]
		public override unsafe byte[]? Get (global::Android.Net.Uri? p0)
		{
			try {
				var __p_bool = stackalloc JniArgumentValue [1];
				__p_bool [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("get.(Landroid/net/Uri;)[B", this, __p_bool);
				// TransferLocalRef releases the returned local reference after its contents are
				// copied into the managed array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("put", "(Landroid/net/Uri;[B)[B", "GetPut_Landroid_net_Uri_arrayBHandler")]
		public override unsafe byte[]? Put (global::Android.Net.Uri? p0, byte[]? p1)
		{
			// The managed array is copied into a Java array before the call, because Java can only
			// read and write a Java array.
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				var __p_bool = stackalloc JniArgumentValue [2];
				__p_bool [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__p_bool [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("put.(Landroid/net/Uri;[B)[B", this, __p_bool);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// For a non-null p1, any changes Java made to the array are copied back into p1
				// and the temporary local reference is deleted; when p1 is null this step is
				// skipped.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("remove", "(Landroid/net/Uri;)[B", "GetRemove_Landroid_net_Uri_Handler")]
		public override unsafe byte[]? Remove (global::Android.Net.Uri? p0)
		{
			try {
				var __p_bool = stackalloc JniArgumentValue [1];
				__p_bool [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Mirrors Get, calling the Java remove method and copying the returned array into
				// managed memory.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("remove.(Landroid/net/Uri;)[B", this, __p_bool);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A separate table keyed to the invoker type; it hides the base class's _members within
		/// this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/HlsClearKeyCache", typeof (HlsClearKeyCacheInvoker));
	}
}
