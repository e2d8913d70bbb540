/*
 * Binds a concrete Java subclass of KeyStore, so .NET code can create it directly or derive from
 * it. Every protected KeyStore member is overridden to call the Java implementation through an
 * InvokeVirtual* call, and the public members inherited from KeyStore still reach the Java class's
 * nonvirtual methods. For a managed subclass, Java calls arrive through this class's own
 * Get…Handler and n_ methods. Those look up a MemoryKeyStore peer, convert the arguments and call
 * the subclass override. Method IDs come from this class's _members table, keyed on the Java class
 * name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm {
	[Register ("com/solralor/android/drm/MemoryKeyStore", DoNotGenerateAcw=true)]
	public class MemoryKeyStore : global::Com.Solralor.Android.Drm.KeyStore {
		/// <summary>
		/// Cached callback delegate, separate from KeyStore's, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getAllInternal;
#pragma warning disable 0169
		static Delegate GetGetAllInternalHandler ()
		{
			if (cb_getAllInternal is not null)
				return cb_getAllInternal;
			cb_getAllInternal  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllInternal);
			return cb_getAllInternal;
		}

		/// <summary>
		/// Java calls this for a managed subclass. The override's dictionary becomes a new Java Map
		/// local reference that is handed back to Java.
		/// </summary>
		static IntPtr n_GetAllInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.MemoryKeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.AllInternal);
		}
#pragma warning restore 0169

		/// <summary>
		/// InvokeVirtualObjectMethod chooses virtual or nonvirtual JNI dispatch from the instance's
		/// managed type. The returned map is wrapped with ownership of its local reference.
		/// </summary>
		protected override global::System.Collections.Generic.IDictionary<string, byte[]>? AllInternal {
			[Register ("getAllInternal", "()Ljava/util/Map;", "GetGetAllInternalHandler")] get {
				const string __id = "getAllInternal.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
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

		static int n_GetLicenseKeysCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.MemoryKeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LicenseKeysCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the count from the Java getLicenseKeysCount through the same virtual-invoke path;
		/// an int needs no conversion.
		/// </summary>
		public override int LicenseKeysCount {
			[Register ("getLicenseKeysCount", "()I", "GetGetLicenseKeysCountHandler")] get {
				const string __id = "getLicenseKeysCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Hides KeyStore.class_ref with the handle of the MemoryKeyStore Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Member table for MemoryKeyStore. Because it is keyed on this Java class, IDs are
		/// resolved against MemoryKeyStore's methods rather than KeyStore's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/MemoryKeyStore", typeof (MemoryKeyStore));

		/// <summary>
		/// Wraps an existing Java MemoryKeyStore; transfer decides whether this peer owns the
		/// reference.
		/// </summary>
		protected MemoryKeyStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public MemoryKeyStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a peer handle already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass instantiate its own registered Java class. The
			// handle is stored before the Java constructor runs, so constructor callbacks find
			// this peer.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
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
		/// Same marshaling as KeyStore's callback, but it resolves the peer as MemoryKeyStore, so a
		/// subclass's AddInternal override runs.
		/// </summary>
		static void n_AddInternal_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_keySetId)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.MemoryKeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			byte[]? keySetId = (byte[]?) JNIEnv.GetArray (native_keySetId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddInternal (id, keySetId);
			// Copies any bytes the override changed back into the Java caller's array; a null
			// array is skipped.
			if (keySetId is not null)
				JNIEnv.CopyArray (keySetId, native_keySetId);
		}
#pragma warning restore 0169

		[Register ("addInternal", "(Ljava/lang/String;[B)V", "GetAddInternal_Ljava_lang_String_arrayBHandler")]
		protected override unsafe void AddInternal (string id, byte[]? keySetId)
		{
			const string __id = "addInternal.(Ljava/lang/String;[B)V";
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_keySetId = JNIEnv.NewArray (keySetId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_keySetId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				// Copy-back and reference cleanup run only for a non-null keySetId, and KeepAlive
				// holds the array until they finish.
				if (keySetId is not null) {
					JNIEnv.CopyArray (native_keySetId, keySetId);
					JNIEnv.DeleteLocalRef (native_keySetId);
				}
				GC.KeepAlive (keySetId);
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
		/// Converts the managed override's result into a Java Map local reference for the caller.
		/// </summary>
		static IntPtr n_DeleteAllInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.MemoryKeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.DeleteAllInternal ());
		}
#pragma warning restore 0169

		[Register ("deleteAllInternal", "()Ljava/util/Map;", "GetDeleteAllInternalHandler")]
		protected override unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? DeleteAllInternal ()
		{
			const string __id = "deleteAllInternal.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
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
		/// Passes the override's boolean back to Java unchanged.
		/// </summary>
		static bool n_DeleteInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.MemoryKeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.DeleteInternal (id);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("deleteInternal", "(Ljava/lang/String;)Z", "GetDeleteInternal_Ljava_lang_String_Handler")]
		protected override unsafe bool DeleteInternal (string id)
		{
			const string __id = "deleteInternal.(Ljava/lang/String;)Z";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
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
		/// Turns the override's byte array into a new Java array reference for the caller.
		/// </summary>
		static IntPtr n_GetInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = GetObject<Com.Solralor.Android.Drm.MemoryKeyStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetInternal (id);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		[Register ("getInternal", "(Ljava/lang/String;)[B", "GetGetInternal_Ljava_lang_String_Handler")]
		protected override unsafe byte[]? GetInternal (string id)
		{
			const string __id = "getInternal.(Ljava/lang/String;)[B";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java byte array into a managed array and releases the
				// returned local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

	}
}
