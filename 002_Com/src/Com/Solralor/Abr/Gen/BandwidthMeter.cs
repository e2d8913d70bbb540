/*
 * Wraps the Java class com/solralor/abr/gen/BandwidthMeter. Samples go in through Push, and
 * estimates come out through long-valued getters and a BitrateInfo getter. Every call is routed
 * through one static member table, which resolves Java methods and fields by name and signature.
 * Each virtual member is paired with a cached callback and a static n_ method, so when Java calls
 * that method on an object backed by a managed subclass, the call lands in the managed override.
 * Both constructors are protected: one wraps an existing reference, and the other passes cPtr and
 * cMemoryOwn to a Java constructor.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Abr.Gen;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']"
[global::Android.Runtime.RegisterAttribute ("com/solralor/abr/gen/BandwidthMeter", DoNotGenerateAcw=true)]
public partial class BandwidthMeter : global::Java.Lang.Object {
	/// <summary>
	/// One table per class, shared by all instances. It caches the Java class and the IDs it looks
	/// up by the name.signature strings used below.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/solralor/abr/gen/BandwidthMeter", typeof (BandwidthMeter));

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/field[@name='swigCMemOwn']"
	[Register ("swigCMemOwn")]
	protected unsafe bool SwigCMemOwn {
		// Reads the Java boolean field swigCMemOwn (signature Z) straight from the Java object on
		// each access. No managed copy is kept, so the value is whatever was last stored on the
		// Java side.
		get {
			return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this);
		}
		// Writes the Java field directly, so Java code that reads swigCMemOwn sees the new value
		// at once.
		set {
			_members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value);
		}
	}

	/// <summary>
	/// Raw handle of the Java class, for code in this assembly that needs the class reference
	/// itself.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the shared table to the Java.Lang.Object base, so the base's own member calls resolve
	/// against this class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base class which Java class and managed type this
	/// binding corresponds to.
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
	/// Wraps a reference that already exists, for example one returned from Java; transfer decides
	/// whether the wrapper takes ownership of it.
	/// </summary>
	protected BandwidthMeter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/constructor[@name='BandwidthMeter' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
	[Register (".ctor", "(JZ)V", "")]
	protected unsafe BandwidthMeter (long cPtr, bool cMemoryOwn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a handle is already set, so no second Java object is made for this
		// wrapper.
		if (Handle != IntPtr.Zero)
			return;

		// Arguments go into a stack array in the order of the (JZ)V signature: the long cPtr
		// first, then the boolean cMemoryOwn. Swapping them would not match the Java constructor.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (cPtr);
		__args [1] = new JniArgumentValue (cMemoryOwn);
		if (GetType () != typeof (BandwidthMeter)) {
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args).Handle,
					JniHandleOwnership.TransferLocalRef
			);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
			return;
		}

		// SetHandle must come between the two calls, because FinishCreateInstance reaches the new
		// Java object through this wrapper's handle.
		SetHandle (
					_members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args).Handle,
					JniHandleOwnership.TransferLocalRef
			);
		_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
	}

	/// <summary>
	/// Cached delegate that stays null until GetGetAverageBpsHandler first runs; later requests
	/// reuse it.
	/// </summary>
	static Delegate? cb_getAverageBps;
#pragma warning disable 0169
	static Delegate GetGetAverageBpsHandler ()
	{
		if (cb_getAverageBps == null)
			cb_getAverageBps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAverageBps);
		return cb_getAverageBps;
	}

	/// <summary>
	/// Entry point for calls from Java. It finds the managed wrapper for native__this without
	/// taking over the reference (DoNotTransfer, since Java still owns it), then reads the virtual
	/// property so that a subclass override supplies the value.
	/// </summary>
	static long n_GetAverageBps (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AverageBps;
	}
#pragma warning restore 0169

	public virtual unsafe long AverageBps {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='getAverageBps' and count(parameter)=0]"
		[Register ("getAverageBps", "()J", "GetGetAverageBpsHandler")]
		get {
			// The id is the method name plus its JNI signature, where ()J means no arguments and a
			// long result; the call is virtual, so a Java override answers.
			const string __id = "getAverageBps.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate? cb_getBytesSampled;
#pragma warning disable 0169
	static Delegate GetGetBytesSampledHandler ()
	{
		if (cb_getBytesSampled == null)
			cb_getBytesSampled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBytesSampled);
		return cb_getBytesSampled;
	}

	/// <summary>
	/// Same lookup and dispatch as n_GetAverageBps, but it returns BytesSampled.
	/// </summary>
	static long n_GetBytesSampled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.BytesSampled;
	}
#pragma warning restore 0169

	public virtual unsafe long BytesSampled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='getBytesSampled' and count(parameter)=0]"
		[Register ("getBytesSampled", "()J", "GetGetBytesSampledHandler")]
		get {
			const string __id = "getBytesSampled.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate? cb_getEstimateBitrateInfo;
#pragma warning disable 0169
	static Delegate GetGetEstimateBitrateInfoHandler ()
	{
		if (cb_getEstimateBitrateInfo == null)
			cb_getEstimateBitrateInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEstimateBitrateInfo);
		return cb_getEstimateBitrateInfo;
	}

	/// <summary>
	/// A managed wrapper cannot be returned to Java as it is, so ToLocalJniHandle gives Java a
	/// fresh local reference to the BitrateInfo's Java object.
	/// </summary>
	static IntPtr n_GetEstimateBitrateInfo (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.EstimateBitrateInfo);
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Solralor.Abr.Gen.BitrateInfo EstimateBitrateInfo {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='getEstimateBitrateInfo' and count(parameter)=0]"
		[Register ("getEstimateBitrateInfo", "()Lcom/solralor/abr/gen/BitrateInfo;", "GetGetEstimateBitrateInfoHandler")]
		get {
			const string __id = "getEstimateBitrateInfo.()Lcom/solralor/abr/gen/BitrateInfo;";
			// The returned local reference is passed to GetObject with TransferLocalRef, so the
			// resulting wrapper owns it and nothing here has to release it separately.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BitrateInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getEstimateBps;
#pragma warning disable 0169
	static Delegate GetGetEstimateBpsHandler ()
	{
		if (cb_getEstimateBps == null)
			cb_getEstimateBps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEstimateBps);
		return cb_getEstimateBps;
	}

	/// <summary>
	/// Routes Java calls of getEstimateBps to the managed EstimateBps, whether or not a subclass
	/// overrides it.
	/// </summary>
	static long n_GetEstimateBps (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.EstimateBps;
	}
#pragma warning restore 0169

	public virtual unsafe long EstimateBps {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='getEstimateBps' and count(parameter)=0]"
		[Register ("getEstimateBps", "()J", "GetGetEstimateBpsHandler")]
		get {
			const string __id = "getEstimateBps.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate? cb_getLastBitrate;
#pragma warning disable 0169
	static Delegate GetGetLastBitrateHandler ()
	{
		if (cb_getLastBitrate == null)
			cb_getLastBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastBitrate);
		return cb_getLastBitrate;
	}

	static long n_GetLastBitrate (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.LastBitrate;
	}
#pragma warning restore 0169

	public virtual unsafe long LastBitrate {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='getLastBitrate' and count(parameter)=0]"
		[Register ("getLastBitrate", "()J", "GetGetLastBitrateHandler")]
		get {
			const string __id = "getLastBitrate.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate? cb_getSampleAverage;
#pragma warning disable 0169
	static Delegate GetGetSampleAverageHandler ()
	{
		if (cb_getSampleAverage == null)
			cb_getSampleAverage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSampleAverage);
		return cb_getSampleAverage;
	}

	static long n_GetSampleAverage (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SampleAverage;
	}
#pragma warning restore 0169

	public virtual unsafe long SampleAverage {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='getSampleAverage' and count(parameter)=0]"
		[Register ("getSampleAverage", "()J", "GetGetSampleAverageHandler")]
		get {
			const string __id = "getSampleAverage.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate? cb_delete;
#pragma warning disable 0169
	static Delegate GetDeleteHandler ()
	{
		if (cb_delete == null)
			cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
		return cb_delete;
	}

	static void n_Delete (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual Delete, so a managed override runs when Java calls delete on a
		// subclass instance.
		__this.Delete ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='delete' and count(parameter)=0]"
	[Register ("delete", "()V", "GetDeleteHandler")]
	public virtual unsafe void Delete ()
	{
		const string __id = "delete.()V";
		// Invokes Java delete() virtually with no arguments; the managed wrapper and its handle
		// are left in place afterwards.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solralor.abr.gen.BandwidthMeter']]"
	[Register ("getCPtr", "(Lcom/solralor/abr/gen/BandwidthMeter;)J", "")]
	protected static unsafe long GetCPtr (global::Com.Solralor.Abr.Gen.BandwidthMeter? obj)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null obj is sent as a zero handle, which JNI treats as Java null, so Java receives
			// null for that argument.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// getCPtr is static in Java, so the call goes through the static method table and
			// needs no instance.
			return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/solralor/abr/gen/BandwidthMeter;)J", __args);
		} finally {
			// Keeps obj reachable until the Java call returns, even when an exception is thrown.
			// Otherwise the wrapper could be collected and its handle released while Java is still
			// using it.
			global::System.GC.KeepAlive (obj);
		}
	}

	static Delegate? cb_push_JJZ;
#pragma warning disable 0169
	static Delegate GetPush_JJZHandler ()
	{
		if (cb_push_JJZ == null)
			cb_push_JJZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJZ_V) n_Push_JJZ);
		return cb_push_JJZ;
	}

	/// <summary>
	/// The JNI arguments arrive unboxed in (JJZ) order and are passed straight to the virtual Push.
	/// </summary>
	static void n_Push_JJZ (IntPtr jnienv, IntPtr native__this, long downloadedBytes, long downloadTimeMs, bool partial)
	{
		global::Com.Solralor.Abr.Gen.BandwidthMeter __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Push (downloadedBytes, downloadTimeMs, partial);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BandwidthMeter']/method[@name='push' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
	[Register ("push", "(JJZ)V", "GetPush_JJZHandler")]
	public virtual unsafe void Push (long downloadedBytes, long downloadTimeMs, bool partial)
	{
		const string __id = "push.(JJZ)V";

		// Three slots in (JJZ) order: downloadedBytes and downloadTimeMs as longs, then partial as
		// a boolean. The array lives on the stack only for the duration of this call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue (downloadedBytes);
		__args [1] = new JniArgumentValue (downloadTimeMs);
		__args [2] = new JniArgumentValue (partial);
		// Java's push returns void, so nothing is read back here.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

}
