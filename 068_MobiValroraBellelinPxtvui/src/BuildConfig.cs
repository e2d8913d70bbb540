/*
 * Exposes the library's Java BuildConfig values to managed code and wraps the class itself. The
 * values are C# constants, so callers compile them in and read them without any JNI call. Changing
 * one here leaves the Java class untouched, and callers in other assemblies keep the old value
 * until they are rebuilt. The rest is the usual peer plumbing: a members table keyed by the JNI
 * class name, a constructor that wraps an existing reference, and a default constructor that
 * creates a Java instance only when none is attached.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/field[@name='ALLOW_DEBUG']"
		[Register ("ALLOW_DEBUG")]
		public const bool AllowDebug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "mobi.valrora.bellelin.pxtvui";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const long VersionCode = (long) 41700L;

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "4.17.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/field[@name='ZENROTRA_ACCOUNT_CODE']"
		[Register ("ZENROTRA_ACCOUNT_CODE")]
		public const string ZenrotraAccountCode = (string) "YOUR_ZENROTRA_ACCOUNT_CODE";

		/// <summary>
		/// JNI class handle taken from the members table. The new modifier hides the base class's
		/// own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report this class's Java handle and managed type to the base
		/// object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, for wrapping a Java BuildConfig reference that already exists; transfer says
		/// who owns it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Members table keyed by the JNI name that the constructor below uses to create a Java
		/// instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/BuildConfig", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance obtains the Java object and SetHandle takes ownership of its
			// local reference. FinishCreateInstance then completes the "()V" construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
