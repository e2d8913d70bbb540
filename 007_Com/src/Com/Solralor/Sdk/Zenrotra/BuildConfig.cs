/*
 * Mirrors a Java class's build constants for .NET callers and wraps its Java peer. One static
 * JniPeerMembers instance binds the managed type to its JNI class name, and every handle or type
 * lookup below reads from it. The public constructor allocates a Java object only when no handle
 * is set yet.
 */
using Android.Runtime;

namespace Com.Solralor.Sdk.Zenrotra;

[global::Android.Runtime.Register("com/solralor/sdk/zenrotra/BuildConfig", DoNotGenerateAcw = true)]
public sealed class BuildConfig : global::Java.Lang.Object
{
	[global::Android.Runtime.Register("BUILD_TYPE")]
	public const string BuildType = "release";
	
	[global::Android.Runtime.Register("DEBUG")]
	public const bool Debug = false;
	
	[global::Android.Runtime.Register("LIBRARY_PACKAGE_NAME")]
	public const string LibraryPackageName = "com.solralor.sdk.zenrotra";

	/// <summary>
	/// Shared by all instances; its JNI name matches the Register attribute, so both refer to the
	/// same Java class.
	/// </summary>
	private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solralor/sdk/zenrotra/BuildConfig", typeof(BuildConfig));

	internal static nint class_ref
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers
	{
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType
	{
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer decides whether this wrapper takes over releasing
	/// it.
	/// </summary>
	internal BuildConfig(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register(".ctor", "()V", "")]
	public BuildConfig() : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle set during base construction means a Java object already backs this wrapper, so
		// none is created.
		if (Handle != global::System.IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
		// The handle must be in place before FinishCreateInstance runs the Java no-argument
		// constructor on this peer.
		SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance("()V", this, null);
	}
}
