/*
 * Wraps the Java class com/solralor/abr/gen/BitrateInfo, the type that BandwidthMeter's
 * EstimateBitrateInfo returns, and exposes its bitrate and isDefault values through Java getters.
 * Managed code can create one from an isDefault flag and a bitrate, and a subclass can create one
 * from cPtr and cMemoryOwn. Both constructors create the Java object and bind this wrapper to it.
 * The getters, Delete and GetCPtr all go through one static member table, and each virtual member
 * has a cached callback so that Java calls on a managed subclass reach its overrides.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Abr.Gen;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']"
[global::Android.Runtime.RegisterAttribute ("com/solralor/abr/gen/BitrateInfo", DoNotGenerateAcw=true)]
public partial class BitrateInfo : global::Java.Lang.Object {
	/// <summary>
	/// Per-class table, shared by all instances, that resolves the BitrateInfo methods and fields
	/// named below.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/solralor/abr/gen/BitrateInfo", typeof (BitrateInfo));

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']/field[@name='swigCMemOwn']"
	[Register ("swigCMemOwn")]
	protected unsafe bool SwigCMemOwn {
		// Reads the Java field swigCMemOwn on every access rather than caching it.
		get {
			return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this);
		}
		set {
			// Writes straight into the Java field; the next read returns this value unless Java
			// changes it.
			_members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value);
		}
	}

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
	/// Wraps an existing reference; GetObject takes this path when
	/// BandwidthMeter.EstimateBitrateInfo returns an object of this class.
	/// </summary>
	protected BitrateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']/constructor[@name='BitrateInfo' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='long']]"
	[Register (".ctor", "(ZJ)V", "")]
	public unsafe BitrateInfo (bool isDefault, long bitrate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a handle already exists, so the Java object is not created twice.
		if (Handle != IntPtr.Zero)
			return;

		// Arguments follow the (ZJ)V signature: the boolean isDefault first, the long bitrate
		// second.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (isDefault);
		__args [1] = new JniArgumentValue (bitrate);
		if (GetType () != typeof (BitrateInfo)) {
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("(ZJ)V", GetType (), __args).Handle,
					JniHandleOwnership.TransferLocalRef
			);
			_members.InstanceMethods.FinishCreateInstance ("(ZJ)V", this, __args);
			return;
		}

		// The wrapper must hold the handle before FinishCreateInstance runs, because that call
		// reaches the new Java object through it.
		SetHandle (
					_members.InstanceMethods.StartCreateInstance ("(ZJ)V", GetType (), __args).Handle,
					JniHandleOwnership.TransferLocalRef
			);
		_members.InstanceMethods.FinishCreateInstance ("(ZJ)V", this, __args);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']/constructor[@name='BitrateInfo' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
	[Register (".ctor", "(JZ)V", "")]
	protected unsafe BitrateInfo (long cPtr, bool cMemoryOwn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// (JZ)V puts the long cPtr first and the boolean cMemoryOwn second, the reverse of the
		// public constructor. The argument order alone tells the two Java constructors apart.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (cPtr);
		__args [1] = new JniArgumentValue (cMemoryOwn);
		if (GetType () != typeof (BitrateInfo)) {
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args).Handle,
					JniHandleOwnership.TransferLocalRef
			);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
			return;
		}

		SetHandle (
					_members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args).Handle,
					JniHandleOwnership.TransferLocalRef
			);
		_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
	}

	/// <summary>
	/// Created once, on the first request, and reused afterwards.
	/// </summary>
	static Delegate? cb_getBitrate;
#pragma warning disable 0169
	static Delegate GetGetBitrateHandler ()
	{
		if (cb_getBitrate == null)
			cb_getBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBitrate);
		return cb_getBitrate;
	}

	/// <summary>
	/// Java calls to getBitrate on a managed subclass land here and read the Bitrate property,
	/// which the subclass may override.
	/// </summary>
	static long n_GetBitrate (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BitrateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BitrateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Bitrate;
	}
#pragma warning restore 0169

	public virtual unsafe long Bitrate {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']/method[@name='getBitrate' and count(parameter)=0]"
		[Register ("getBitrate", "()J", "GetGetBitrateHandler")]
		get {
			const string __id = "getBitrate.()J";
			// The signature ()J means no arguments and a long result; the call is dispatched
			// virtually on the Java object.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate? cb_getIsDefault;
#pragma warning disable 0169
	static Delegate GetGetIsDefaultHandler ()
	{
		if (cb_getIsDefault == null)
			cb_getIsDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsDefault);
		return cb_getIsDefault;
	}

	/// <summary>
	/// Hands Java's getIsDefault the value of the managed IsDefault property.
	/// </summary>
	static bool n_GetIsDefault (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Abr.Gen.BitrateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BitrateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsDefault;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsDefault {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']/method[@name='getIsDefault' and count(parameter)=0]"
		[Register ("getIsDefault", "()Z", "GetGetIsDefaultHandler")]
		get {
			const string __id = "getIsDefault.()Z";
			// Uses the boolean invoker because the signature ()Z declares a Java boolean result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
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
		global::Com.Solralor.Abr.Gen.BitrateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BitrateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Runs the managed Delete, which a subclass may override, when Java calls delete.
		__this.Delete ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']/method[@name='delete' and count(parameter)=0]"
	[Register ("delete", "()V", "GetDeleteHandler")]
	public virtual unsafe void Delete ()
	{
		const string __id = "delete.()V";
		// Calls Java delete() virtually; nothing here disposes the wrapper itself.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='BitrateInfo']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solralor.abr.gen.BitrateInfo']]"
	[Register ("getCPtr", "(Lcom/solralor/abr/gen/BitrateInfo;)J", "")]
	protected static unsafe long GetCPtr (global::Com.Solralor.Abr.Gen.BitrateInfo? obj)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null obj becomes a zero handle, which is Java null, for the static getCPtr call.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/solralor/abr/gen/BitrateInfo;)J", __args);
		} finally {
			// Keeps obj alive until the call completes, so its handle cannot be released in the
			// middle of the call.
			global::System.GC.KeepAlive (obj);
		}
	}

}
