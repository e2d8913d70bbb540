/*
 * Binds an abstract Java key store type to .NET. The public members All, Add, DeleteAll, Delete
 * and Get call the Java class's own methods nonvirtually, while the protected abstract members
 * mirror abstract Java methods that a managed subclass implements. When Java calls one of those
 * abstract methods on a managed subclass, the runtime gets a cached delegate from a Get…Handler
 * method. The matching static n_ method then finds the managed peer, converts strings, byte arrays
 * and maps, and calls the override. KeyStoreInvoker covers the opposite case: it wraps a Java
 * object of a class with no managed binding and forwards each abstract member to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm {
	/// <summary>
	/// Managed binding for the Java class com/solralor/android/drm/KeyStore. DoNotGenerateAcw means
	/// no Java callable wrapper is generated, so the Java class itself must already exist on the
	/// device.
	/// </summary>
	[Register ("com/solralor/android/drm/KeyStore", DoNotGenerateAcw=true)]
	public abstract class KeyStore : Java.Lang.Object {
		/// <summary>
		/// Cached JNI callback delegate. It is null until the runtime first asks for the handler,
		/// and every later request returns the same instance.
		/// </summary>
		static Delegate? cb_getAllInternal;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AllInternal names this method as its connector, which the
		/// runtime calls when it registers the Java native method for a managed subclass. The
		/// delegate is created once and then reused.
		/// </summary>
		static Delegate GetGetAllInternalHandler ()
		{
			if (cb_getAllInternal is not null)
				return cb_getAllInternal;
			cb_getAllInternal  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllInternal);
			return cb_getAllInternal;
		}

		/// <summary>
		/// Entry point Java uses for getAllInternal on a managed subclass. DoNotTransfer leaves
		/// native__this owned by the caller. The returned local reference belongs to Java, so it is
		/// not deleted here.
		/// </summary>
		static IntPtr n_GetAllInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.KeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the override's managed dictionary into a new Java Map
			// reference from string to byte array.
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.AllInternal);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed subclasses override this to supply the raw entries as identifier-to-byte-array
		/// pairs; KeyStoreInvoker's version reads them from the Java object instead.
		/// </summary>
		protected abstract global::System.Collections.Generic.IDictionary<string, byte[]>? AllInternal {
			[Register ("getAllInternal", "()Ljava/util/Map;", "GetGetAllInternalHandler")] get;
		}

		static Delegate? cb_getLicenseKeysCount;
#pragma warning disable 0169
		static Delegate GetGetLicenseKeysCountHandler ()
		{
			if (cb_getLicenseKeysCount is not null)
				return cb_getLicenseKeysCount;
			cb_getLicenseKeysCount  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLicenseKeysCount);
			return cb_getLicenseKeysCount;
		}

		/// <summary>
		/// Unlike the map and array callbacks, an int needs no conversion and goes back to Java
		/// unchanged.
		/// </summary>
		static int n_GetLicenseKeysCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.KeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LicenseKeysCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract here, so a managed subclass or KeyStoreInvoker must supply the value Java's
		/// getLicenseKeysCount reports.
		/// </summary>
		public abstract int LicenseKeysCount {
			[Register ("getLicenseKeysCount", "()I", "GetGetLicenseKeysCountHandler")] get;
		}

		/// <summary>
		/// JNI class handle for com/solralor/android/drm/KeyStore. The new modifier hides the base
		/// class's class_ref, so code in this type gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base class, so its JNI calls resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that these
		/// bindings belong to.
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
		/// Looks up and caches JNI method and constructor IDs by the "name.signature" keys used in
		/// each __id. One table is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/KeyStore", typeof (KeyStore));

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected KeyStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public KeyStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java object was built first and its managed
			// peer is created afterwards. In that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given GetType(), so a managed subclass gets a Java instance
			// of its own registered class. SetHandle stores the new reference before
			// FinishCreateInstance runs the Java "()V" constructor, so callbacks made during that
			// constructor already find this peer.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls Java getAll nonvirtually; the empty connector in Register means .NET subclasses
		/// cannot override it. FromJniHandle with TransferLocalRef takes ownership of the returned
		/// Map reference and wraps it.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Solralor.Android.Player.DrmKeyStorage?>? All {
			[Register ("getAll", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getAll.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Solralor.Android.Player.DrmKeyStorage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_addInternal_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetAddInternal_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_addInternal_Ljava_lang_String_arrayB is not null)
				return cb_addInternal_Ljava_lang_String_arrayB;
			cb_addInternal_Ljava_lang_String_arrayB  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddInternal_Ljava_lang_String_arrayB);
			return cb_addInternal_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// After the override returns, the managed array is copied back into the Java array, so any
		/// change the override makes to p1's bytes reaches the Java caller. A null array skips the
		/// copy.
		/// </summary>
		static void n_AddInternal_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.KeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddInternal (p0, p1);
			if (p1 is not null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses implement storing raw bytes under an identifier; Java reaches the override
		/// through n_AddInternal.
		/// </summary>
		[Register ("addInternal", "(Ljava/lang/String;[B)V", "GetAddInternal_Ljava_lang_String_arrayBHandler")]
		protected abstract void AddInternal (string p0, byte[]? p1);

		/// <summary>
		/// Passes the Java handle of drmKeyStorage, or a Java null when the argument is null, to
		/// the Java add method.
		/// </summary>
		[Register ("add", "(Ljava/lang/String;Lcom/solralor/android/player/DrmKeyStorage;)V", "")]
		public unsafe void Add (string? id, global::Com.Solralor.Android.Player.DrmKeyStorage? drmKeyStorage)
		{
			const string __id = "add.(Ljava/lang/String;Lcom/solralor/android/player/DrmKeyStorage;)V";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// The argument buffer lives on the stack, so it is valid only inside this block,
				// where the JNI call happens.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue ((drmKeyStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drmKeyStorage).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The string's local reference is freed even if the Java call throws. KeepAlive
				// keeps drmKeyStorage reachable until the call has finished, so its handle stays
				// valid throughout.
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (drmKeyStorage);
			}
		}
		static Delegate? cb_deleteAllInternal;
#pragma warning disable 0169
		static Delegate GetDeleteAllInternalHandler ()
		{
			if (cb_deleteAllInternal is not null)
				return cb_deleteAllInternal;
			cb_deleteAllInternal  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DeleteAllInternal);
			return cb_deleteAllInternal;
		}

		/// <summary>
		/// Converts the override's dictionary to a Java Map for the caller, the same way
		/// n_GetAllInternal does.
		/// </summary>
		static IntPtr n_DeleteAllInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.KeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.DeleteAllInternal ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java deleteAll nonvirtually and wraps the returned map from identifier to
		/// DrmKeyStorage, taking ownership of its local reference.
		/// </summary>
		[Register ("deleteAll", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Solralor.Android.Player.DrmKeyStorage?>? DeleteAll ()
		{
			const string __id = "deleteAll.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Solralor.Android.Player.DrmKeyStorage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("deleteAllInternal", "()Ljava/util/Map;", "GetDeleteAllInternalHandler")]
		protected abstract global::System.Collections.Generic.IDictionary<string, byte[]>? DeleteAllInternal ();
		static Delegate? cb_deleteInternal_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteInternal_Ljava_lang_String_Handler ()
		{
			if (cb_deleteInternal_Ljava_lang_String_ is not null)
				return cb_deleteInternal_Ljava_lang_String_;
			cb_deleteInternal_Ljava_lang_String_  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DeleteInternal_Ljava_lang_String_);
			return cb_deleteInternal_Ljava_lang_String_;
		}

		/// <summary>
		/// A boolean needs no conversion, so the override's result goes straight back to Java.
		/// </summary>
		static bool n_DeleteInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.KeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.DeleteInternal (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("deleteInternal", "(Ljava/lang/String;)Z", "GetDeleteInternal_Ljava_lang_String_Handler")]
		protected abstract bool DeleteInternal (string p0);

		/// <summary>
		/// Returns Java delete's boolean unchanged. The id reference is freed in the finally block
		/// even if Java throws.
		/// </summary>
		[Register ("delete", "(Ljava/lang/String;)Z", "")]
		public unsafe bool Delete (string? id)
		{
			const string __id = "delete.(Ljava/lang/String;)Z";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}
		static Delegate? cb_getInternal_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInternal_Ljava_lang_String_Handler ()
		{
			if (cb_getInternal_Ljava_lang_String_ is not null)
				return cb_getInternal_Ljava_lang_String_;
			cb_getInternal_Ljava_lang_String_  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetInternal_Ljava_lang_String_);
			return cb_getInternal_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.NewArray copies the override's bytes into a new Java byte array, and Java
		/// receives that array's local reference.
		/// </summary>
		static IntPtr n_GetInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.KeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetInternal (p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		[Register ("getInternal", "(Ljava/lang/String;)[B", "GetGetInternal_Ljava_lang_String_Handler")]
		protected abstract byte[]? GetInternal (string p0);

		/// <summary>
		/// Calls Java get for id. GetObject takes ownership of the returned local reference and
		/// gives back its managed DrmKeyStorage wrapper.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;)Lcom/solralor/android/player/DrmKeyStorage;", "")]
		public unsafe global::Com.Solralor.Android.Player.DrmKeyStorage? Get (string? id)
		{
			const string __id = "get.(Ljava/lang/String;)Lcom/solralor/android/player/DrmKeyStorage;";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmKeyStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

	}

	/// <summary>
	/// Concrete type the runtime uses to wrap a Java KeyStore whose class has no managed binding.
	/// Each override uses an InvokeAbstract* call, which dispatches on the Java object's actual
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/drm/KeyStore", DoNotGenerateAcw=true)]
	internal class KeyStoreInvoker : KeyStore {

		public KeyStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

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

		/// <summary>
		/// A separate member table keyed on KeyStoreInvoker, so IDs for this wrapper are cached
		/// apart from KeyStore's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/KeyStore", typeof (KeyStoreInvoker));

		protected override unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? AllInternal {
			[Register ("getAllInternal", "()Ljava/util/Map;", "GetGetAllInternalHandler")]
			get {
				const string __id = "getAllInternal.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe int LicenseKeysCount {
			[Register ("getLicenseKeysCount", "()I", "GetGetLicenseKeysCountHandler")]
			get {
				const string __id = "getLicenseKeysCount.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		[Register ("addInternal", "(Ljava/lang/String;[B)V", "GetAddInternal_Ljava_lang_String_arrayBHandler")]
		protected override unsafe void AddInternal (string p0, byte[]? p1)
		{
			const string __id = "addInternal.(Ljava/lang/String;[B)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 is not null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the copy-back and reference cleanup are done.
				GC.KeepAlive (p1);
			}
		}

		[Register ("deleteAllInternal", "()Ljava/util/Map;", "GetDeleteAllInternalHandler")]
		protected override unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? DeleteAllInternal ()
		{
			const string __id = "deleteAllInternal.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("deleteInternal", "(Ljava/lang/String;)Z", "GetDeleteInternal_Ljava_lang_String_Handler")]
		protected override unsafe bool DeleteInternal (string p0)
		{
			const string __id = "deleteInternal.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("getInternal", "(Ljava/lang/String;)[B", "GetGetInternal_Ljava_lang_String_Handler")]
		protected override unsafe byte[]? GetInternal (string p0)
		{
			const string __id = "getInternal.(Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetArray copies the returned Java byte array into a new managed array. With
				// TransferLocalRef it also releases the returned local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
