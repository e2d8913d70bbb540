/*
 * Makes the Java class com/solralor/abr/gen/EwmaBandwidthMeter usable from managed code as a
 * subclass of BandwidthMeter. The public and (long, bool) constructors create a new Java object
 * through JNI and attach its handle to this wrapper. The (IntPtr, JniHandleOwnership) constructor
 * wraps a Java reference that already exists. All calls resolve their JNI signatures through the
 * shared _members table, which is keyed by the Java class name and this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Solralor.Abr.Gen;

[Register ("com/solralor/abr/gen/EwmaBandwidthMeter", DoNotGenerateAcw = true)]
public class EwmaBandwidthMeter : global::Com.Solralor.Abr.Gen.BandwidthMeter
{
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Caches the JNI class and member lookups for this Java class, so the class name here must
	/// match the Java type exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/abr/gen/EwmaBandwidthMeter", typeof (EwmaBandwidthMeter));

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
	/// Used by the runtime to wrap an existing Java object, with transfer deciding whether this
	/// wrapper takes over the reference.
	/// </summary>
	protected EwmaBandwidthMeter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(Lcom/solralor/abr/gen/Configuration;)V", "")]
	public unsafe EwmaBandwidthMeter (global::Com.Solralor.Abr.Gen.Configuration config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists, so creating another one would
		// leave two Java objects for one wrapper.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null config reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			// The allocation uses GetType(), so a managed subclass gets the matching Java type,
			// and SetHandle must run before FinishCreateInstance invokes the Java constructor on
			// that object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solralor/abr/gen/Configuration;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/solralor/abr/gen/Configuration;)V", this, __args);
		} finally {
			// Keeps config reachable until the JNI call returns, so its handle stays valid during
			// the call.
			GC.KeepAlive (config);
		}
	}

	[Register (".ctor", "(JZ)V", "")]
	protected unsafe EwmaBandwidthMeter (long cPtr, bool cMemoryOwn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (cPtr);
		__args [1] = new JniArgumentValue (cMemoryOwn);
		var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
	}
	/// <summary>
	/// Passes obj's handle, or a null reference when obj is null, to the static Java getCPtr and
	/// returns its long result unchanged.
	/// </summary>
	[Register ("getCPtr", "(Lcom/solralor/abr/gen/EwmaBandwidthMeter;)J", "")]
	protected static unsafe long GetCPtr (global::Com.Solralor.Abr.Gen.EwmaBandwidthMeter obj)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/solralor/abr/gen/EwmaBandwidthMeter;)J", __args);
			return __rm;
		} finally {
			GC.KeepAlive (obj);
		}
	}
}
