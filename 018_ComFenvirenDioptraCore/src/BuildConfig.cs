/*
 * Mirrors a Java build-configuration class: a release build, debug off, the library package name,
 * version code 1 and version name "1.0". These values are C# constants, so the compiler copies
 * them into any assembly that reads them. A consumer only sees a changed value after it is
 * recompiled. The JNI plumbing below lets the class be wrapped or created, although the constants
 * themselves never touch the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <summary>
	/// <para>Automatically generated file. DO NOT MODIFY</para>
	/// </summary>
	/// <java-name>com/fenviren/dioptra/core/BuildConfig</java-name>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <java-name>BUILD_TYPE</java-name>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const global::System.String BuildType = "release";

		/// <java-name>DEBUG</java-name>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		/// <java-name>LIBRARY_PACKAGE_NAME</java-name>
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const global::System.String LibraryPackageName = "com.fenviren.dioptra.core";

		/// <java-name>VERSION_CODE</java-name>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		/// <java-name>VERSION_NAME</java-name>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const global::System.String VersionName = "1.0";

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Maps this type to its Java class path for the class handle and the constructor lookup.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/dioptra/core/BuildConfig", typeof (BuildConfig));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java BuildConfig reference that was handed to managed code.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor. It passes no
				// argument array because the ()V descriptor takes none.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new handle before the second creation step, so this wrapper owns the
				// Java object from that point on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
