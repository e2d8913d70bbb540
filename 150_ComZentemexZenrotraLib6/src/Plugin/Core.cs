/*
 * Wraps two Java classes for managed code. Options.TransportFormat gets only its class identity
 * and activation constructor here. RequestBuilder exposes a Java object that builds string maps:
 * getters for changed entities, the last sent map and new ad numbers, static accessors for two
 * lazily built values, and buildParams with two fetchParams overloads. Each call turns managed
 * arguments into JNI local references, invokes the Java method by name and signature through
 * _members, wraps the result and frees the locals. Virtual members also have a native callback
 * path, so Java calls reach a managed override, and the nested Companion gives static access to a
 * params map and ping entity names.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin;

public partial class Options
{
	public sealed partial class TransportFormat
	{
		/// <summary>
		/// Report the Java class and managed type this wrapper binds, which the base Object reads
		/// when dispatching.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation only: internal, so managed code outside the assembly cannot create one
		/// directly and receives instances that already exist on the Java side.
		/// </summary>
		internal TransportFormat (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The "$" name binds the Java class nested in Options.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/Options$TransportFormat", typeof (Options.TransportFormat));
	}
}

[Register ("com/zentemex/zenrotra/lib6/plugin/RequestBuilder", DoNotGenerateAcw = true)]
public class RequestBuilder : Java.Lang.Object
{
	/// <summary>
	/// The four cached delegates are created on first request by the matching Get...Handler method.
	/// They are reused afterwards so each native callback is registered once.
	/// </summary>
	static Delegate cb_getLastSent;
	static Delegate cb_buildParams_Ljava_util_Map_Ljava_lang_String_;
	static Delegate cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z;
	static Delegate cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z;

	/// <summary>
	/// Reads the Java static field Companion on every access and wraps the returned local
	/// reference, rather than caching the companion in managed code.
	/// </summary>
	[Register ("Companion")]
	public static RequestBuilder.Companion ManagedCompanion {
		get {
			var __v = _members.StaticFields.GetObjectValue ("Companion.Lcom/zentemex/zenrotra/lib6/plugin/RequestBuilder$Companion;");
			return Java.Lang.Object.GetObject<RequestBuilder.Companion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal static nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected RequestBuilder (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The empty connector and the nonvirtual call mean a managed subclass cannot override this
	/// getter; the Java implementation always runs.
	/// </summary>
	public unsafe IDictionary<string, string> ChangedEntities {
		[Register ("getChangedEntities", "()Ljava/util/Map;", "")]
		get {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChangedEntities.()Ljava/util/Map;", this, null);
			return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Named in the Register attribute of LastSent. The runtime calls it to get the callback that
	/// routes Java calls to getLastSent into a managed override.
	/// </summary>
	static Delegate GetGetLastSentHandler ()
	{
		if (cb_getLastSent == null)
			cb_getLastSent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLastSent));
		return cb_getLastSent;
	}

	/// <summary>
	/// Callback entry from Java: finds the managed peer without taking ownership of its handle,
	/// reads LastSent and returns a new local reference to a Java map.
	/// </summary>
	static nint n_GetLastSent (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JavaDictionary<string, string>.ToLocalJniHandle (__this.LastSent);
	}

	/// <summary>
	/// The Java method returns a HashMap, but only the IDictionary view is exposed. The virtual JNI
	/// call reaches a Java-side override of getLastSent.
	/// </summary>
	public virtual unsafe IDictionary<string, string> LastSent {
		[Register ("getLastSent", "()Ljava/util/HashMap;", "GetGetLastSentHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastSent.()Ljava/util/HashMap;", this, null);
			return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// NewAdBreakNumber and NewAdNumber both read a Java String, and the local reference is
	/// released by GetString through TransferLocalRef.
	/// </summary>
	public unsafe string NewAdBreakNumber {
		[Register ("getNewAdBreakNumber", "()Ljava/lang/String;", "")]
		get {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNewAdBreakNumber.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe string NewAdNumber {
		[Register ("getNewAdNumber", "()Ljava/lang/String;", "")]
		get {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNewAdNumber.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Calls the Kotlin synthetic static accessor and returns the kotlin.Lazy itself. The map is
	/// built only when the caller reads its value.
	/// </summary>
	public static unsafe Kotlin.ILazy Params {
		[Register ("access$getParams$cp", "()Lkotlin/Lazy;", "")]
		get {
			var __rm = _members.StaticMethods.InvokeObjectMethod ("access$getParams$cp.()Lkotlin/Lazy;", null);
			return Java.Lang.Object.GetObject<Kotlin.ILazy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Like Params, this returns the Lazy holder, not the ping entity names.
	/// </summary>
	public static unsafe Kotlin.ILazy PingEntities {
		[Register ("access$getPingEntities$cp", "()Lkotlin/Lazy;", "")]
		get {
			var __rm = _members.StaticMethods.InvokeObjectMethod ("access$getPingEntities$cp.()Lkotlin/Lazy;", null);
			return Java.Lang.Object.GetObject<Kotlin.ILazy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetBuildParams_Ljava_util_Map_Ljava_lang_String_Handler ()
	{
		if (cb_buildParams_Ljava_util_Map_Ljava_lang_String_ == null)
			cb_buildParams_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_BuildParams_Ljava_util_Map_Ljava_lang_String_));
		return cb_buildParams_Ljava_util_Map_Ljava_lang_String_;
	}

	/// <summary>
	/// Arguments stay owned by Java (DoNotTransfer), so they are only wrapped. The returned map is
	/// handed back as a fresh local reference that Java then owns.
	/// </summary>
	static nint n_BuildParams_Ljava_util_Map_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_param, nint native_service)
	{
		var __this = Java.Lang.Object.GetObject<RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var param = JavaDictionary<string, string>.FromJniHandle (native_param, JniHandleOwnership.DoNotTransfer);
		var service = JNIEnv.GetString (native_service, JniHandleOwnership.DoNotTransfer);
		return JavaDictionary<string, string>.ToLocalJniHandle (__this.BuildParams (param, service));
	}

	/// <summary>
	/// The third Register argument names the handler above, which is what lets Java dispatch to a
	/// managed override of this method.
	/// </summary>
	[Register ("buildParams", "(Ljava/util/Map;Ljava/lang/String;)Ljava/util/Map;", "GetBuildParams_Ljava_util_Map_Ljava_lang_String_Handler")]
	public virtual unsafe IDictionary<string, string> BuildParams (IDictionary<string, string> param, string service)
	{
		// Both arguments become JNI local references. They must be freed in finally even if the
		// Java call throws, because local references are limited per native frame.
		nint native_param = JavaDictionary<string, string>.ToLocalJniHandle (param);
		nint native_service = JNIEnv.NewString (service);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_param);
			__args [1] = new JniArgumentValue (native_service);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildParams.(Ljava/util/Map;Ljava/lang/String;)Ljava/util/Map;", this, __args);
			return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_param);
			JNIEnv.DeleteLocalRef (native_service);
			// Keeps the managed dictionary alive until the Java call has returned, so its Java
			// counterpart is not collected mid-call.
			GC.KeepAlive (param);
		}
	}

	static Delegate GetFetchParams_Ljava_util_Map_arrayLjava_lang_String_ZHandler ()
	{
		if (cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z == null)
			cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLZ_L (n_FetchParams_Ljava_util_Map_arrayLjava_lang_String_Z));
		return cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z;
	}

	/// <summary>
	/// Java passes a String[] that is copied into a managed array, so edits made by the managed
	/// override would otherwise not reach Java.
	/// </summary>
	static nint n_FetchParams_Ljava_util_Map_arrayLjava_lang_String_Z (nint jnienv, nint native__this, nint native__params, nint native_paramList, bool onlyDifferent)
	{
		var __this = Java.Lang.Object.GetObject<RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var @params = JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
		var paramList = (string[]) JNIEnv.GetArray (native_paramList, JniHandleOwnership.DoNotTransfer, typeof (string));
		nint __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.FetchParams (@params, paramList, onlyDifferent));
		// Copies the managed array back into the Java array after the call, so element changes
		// made by FetchParams are visible to the Java caller. A null array skips this.
		if (paramList != null)
			JNIEnv.CopyArray (paramList, native_paramList);
		return __ret;
	}

	/// <summary>
	/// Shares the Java name fetchParams with the list overload below; the JNI signature (array
	/// versus List) selects which one runs. onlyDifferent is passed as a JNI boolean.
	/// </summary>
	[Register ("fetchParams", "(Ljava/util/Map;[Ljava/lang/String;Z)Ljava/util/Map;", "GetFetchParams_Ljava_util_Map_arrayLjava_lang_String_ZHandler")]
	public virtual unsafe IDictionary<string, string> FetchParams (IDictionary<string, string> @params, string[] paramList, bool onlyDifferent)
	{
		nint native__params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
		// NewArray builds a separate Java array from paramList, so Java-side element changes need
		// the copy-back in finally.
		nint native_paramList = JNIEnv.NewArray (paramList);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native__params);
			__args [1] = new JniArgumentValue (native_paramList);
			__args [2] = new JniArgumentValue (onlyDifferent);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fetchParams.(Ljava/util/Map;[Ljava/lang/String;Z)Ljava/util/Map;", this, __args);
			return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native__params);
			// When paramList is null no array was created, so there is nothing to copy back or
			// delete. Otherwise the Java array's contents are copied into the managed array before
			// its reference is freed, giving the argument in-out behaviour.
			if (paramList != null) {
				JNIEnv.CopyArray (native_paramList, paramList);
				JNIEnv.DeleteLocalRef (native_paramList);
			}
			GC.KeepAlive (@params);
			GC.KeepAlive (paramList);
		}
	}

	static Delegate GetFetchParams_Ljava_util_Map_Ljava_util_List_ZHandler ()
	{
		if (cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z == null)
			cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLZ_L (n_FetchParams_Ljava_util_Map_Ljava_util_List_Z));
		return cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z;
	}

	/// <summary>
	/// The List arrives wrapped as JavaList without taking ownership, and unlike the array overload
	/// there is no copy-back step after the managed call.
	/// </summary>
	static nint n_FetchParams_Ljava_util_Map_Ljava_util_List_Z (nint jnienv, nint native__this, nint native__params, nint native_paramList, bool onlyDifferent)
	{
		var __this = Java.Lang.Object.GetObject<RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var @params = JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
		var paramList = JavaList<string>.FromJniHandle (native_paramList, JniHandleOwnership.DoNotTransfer);
		return JavaDictionary<string, string>.ToLocalJniHandle (__this.FetchParams (@params, paramList, onlyDifferent));
	}

	[Register ("fetchParams", "(Ljava/util/Map;Ljava/util/List;Z)Ljava/util/Map;", "GetFetchParams_Ljava_util_Map_Ljava_util_List_ZHandler")]
	public virtual unsafe IDictionary<string, string> FetchParams (IDictionary<string, string> @params, IList<string> paramList, bool onlyDifferent)
	{
		nint native__params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
		// Both locals are deleted unconditionally in finally.
		nint native_paramList = JavaList<string>.ToLocalJniHandle (paramList);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native__params);
			__args [1] = new JniArgumentValue (native_paramList);
			__args [2] = new JniArgumentValue (onlyDifferent);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fetchParams.(Ljava/util/Map;Ljava/util/List;Z)Ljava/util/Map;", this, __args);
			return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native__params);
			JNIEnv.DeleteLocalRef (native_paramList);
			GC.KeepAlive (@params);
			GC.KeepAlive (paramList);
		}
	}

	/// <summary>
	/// Every instance, static and field call in RequestBuilder resolves its JNI method or field
	/// through this object.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/RequestBuilder", typeof (RequestBuilder));

	/// <summary>
	/// Companion is the Kotlin companion object; RequestBuilder.ManagedCompanion reads the instance
	/// the Java class holds.
	/// </summary>
	[Register ("com/zentemex/zenrotra/lib6/plugin/RequestBuilder$Companion", DoNotGenerateAcw = true)]
	public sealed class Companion : Java.Lang.Object
	{
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Kotlin's marker-parameter constructor; a null marker is passed to Java as a null
		/// reference.
		/// </summary>
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Same three-step creation as a no-argument constructor, but the marker handle is
			// passed as the single argument to both creation steps.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Calls the Kotlin synthetic accessor for the companion's params HashMap. The result is
		/// the non-generic IDictionary, so keys and values are not typed as strings here.
		/// </summary>
		[Register ("access$getParams$p", "(Lcom/zentemex/zenrotra/lib6/plugin/RequestBuilder$Companion;)Ljava/util/HashMap;", "")]
		public static unsafe System.Collections.IDictionary GetParams (RequestBuilder.Companion _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null _this is sent as a null reference; what the Java accessor does with it is
				// decided on the Java side.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : _this.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("access$getParams$p.(Lcom/zentemex/zenrotra/lib6/plugin/RequestBuilder$Companion;)Ljava/util/HashMap;", __args);
				return JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_this);
			}
		}

		/// <summary>
		/// Returns the ping entity names copied into a new managed string array. Changing that
		/// array does not change the Java field.
		/// </summary>
		[Register ("access$getPingEntities$p", "(Lcom/zentemex/zenrotra/lib6/plugin/RequestBuilder$Companion;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetPingEntities (RequestBuilder.Companion _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : _this.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("access$getPingEntities$p.(Lcom/zentemex/zenrotra/lib6/plugin/RequestBuilder$Companion;)[Ljava/lang/String;", __args);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (_this);
			}
		}

		/// <summary>
		/// Binds the nested Kotlin class; GetParams and GetPingEntities are static calls resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/RequestBuilder$Companion", typeof (RequestBuilder.Companion));
	}
}
