/*
 * Exposes the Java class com/solralor/abr/BuildConfig to managed code. A static member table binds
 * the wrapper to that class, the public constructor creates a new Java instance, and three
 * constants carry the build type, the debug flag and the library package name. These values are C#
 * constants, so callers compile them into their own code, and a changed value reaches a caller
 * only once that caller is rebuilt.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Abr;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.abr']/class[@name='BuildConfig']"
[global::Android.Runtime.RegisterAttribute ("com/solralor/abr/BuildConfig", DoNotGenerateAcw=true)]
public sealed partial class BuildConfig : global::Java.Lang.Object {
	/// <summary>
	/// Holds the class lookup that all instances share; every handle and type property below reads
	/// from it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/solralor/abr/BuildConfig", typeof (BuildConfig));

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
	/// Wraps a Java reference that already exists instead of creating a new one; the transfer
	/// argument decides whether the wrapper takes over that reference.
	/// </summary>
	internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.abr']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists, so the creation steps below
		// are skipped and no second object is made for this wrapper.
		if (Handle != IntPtr.Zero)
			return;

		if (GetType () != typeof (BuildConfig)) {
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
			);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			return;
		}

		// Creation takes two calls. StartCreateInstance returns the new reference and SetHandle
		// takes it over; only after that can FinishCreateInstance complete the ()V construction
		// against this object.
		SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
			);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.abr']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
	[Register ("BUILD_TYPE")]
	public const string BuildType = (string) "release";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.abr']/class[@name='BuildConfig']/field[@name='DEBUG']"
	[Register ("DEBUG")]
	public const bool Debug = (bool) false;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.abr']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
	[Register ("LIBRARY_PACKAGE_NAME")]
	public const string LibraryPackageName = (string) "com.solralor.abr";
}
