/*
 * Exposes the Java library's build settings (build type, debug flag, package name, version code
 * and name) as C# constants and provides a managed peer for the Java class. Being const, the
 * values are copied into any assembly that reads them when that assembly is compiled, so reading
 * them never crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.fenviren.dioptra.wrapper";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";
		/// <summary>
		/// JNI handle of the Java class, taken from the shared peer-member table rather than stored
		/// per instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Wraps a Java object that already exists; the transfer value decides whether this wrapper
		/// takes over the incoming reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated first and its handle is stored before
			// FinishCreateInstance runs the "()V" constructor, so the peer is already linked to
			// this wrapper while that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One table per type, shared by every instance, that caches the JNI class and member
		/// lookups for this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/BuildConfig", typeof (BuildConfig));

	}
}
