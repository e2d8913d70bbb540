/*
 * Exposes the Java BuildConfig class of com.fenviren.velrevia to managed code. It holds
 * compile-time constants for this build: build type, debug flag, flavor parts, the landscape-only
 * flag, package name and version. It also has the peer plumbing every bound Java type carries.
 * Because the values are C# const, callers get them fixed into their own assembly and never call
 * into Java to read them. Flavor is the orientation part "landscapeonly" followed by the customer
 * part "bellelin" with its first letter raised, giving "landscapeonlyBellelin". LandscapeOnly is
 * true, in line with that orientation flavor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/BuildConfig", DoNotGenerateAcw = true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// A type-wide descriptor that ties this managed class to the Java class by its JNI name.
		/// class_ref, ThresholdClass and the constructor below all resolve through this one shared
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/BuildConfig", typeof (BuildConfig));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// says whether this peer takes over the given JNI reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base call already left a Java handle bound, the constructor returns here, so
			// a second Java object is never created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation runs in two phases. StartCreateInstance allocates the Java object by the
			// "()V" signature, SetHandle binds it to this peer, and FinishCreateInstance completes
			// setup. The peer must hold the handle before the finishing step.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);

			// TransferLocalRef hands the returned local reference to this peer, which becomes
			// responsible for releasing it, so nothing here deletes it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "landscapeonlyBellelin";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='FLAVOR_customer']"
		[Register ("FLAVOR_customer")]
		public const string FLAVORCustomer = (string) "bellelin";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='FLAVOR_orientation']"
		[Register ("FLAVOR_orientation")]
		public const string FLAVOROrientation = (string) "landscapeonly";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='LANDSCAPE_ONLY']"
		[Register ("LANDSCAPE_ONLY")]
		public const bool LandscapeOnly = (bool) true;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.fenviren.velrevia";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";
	}
}
