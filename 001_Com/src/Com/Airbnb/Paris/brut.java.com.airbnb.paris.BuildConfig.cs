/*
 * Exposes the Java BuildConfig class's constant fields as C# constants, and ties each managed
 * instance to a Java counterpart through a member cache that is shared by the whole type and
 * resolved on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris {
	[global::Android.Runtime.Register ("com/airbnb/paris/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
	
		// The following are fields from: com.airbnb.paris.BuildConfig
		[global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
		public const string ApplicationId = "com.airbnb.paris";

		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.RegisterAttribute ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = -1;

		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = "";

		/// <summary>
		/// Returns the JNI class handle that _members resolves; the new modifier hides the base
		/// class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='BuildConfig']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means a Java object is already bound to this peer, as when Java
			// created the object and the runtime is building its managed side, so no second Java
			// instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this peer, which from then on owns
			// it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		
		/// <summary>
		/// Caches the JNI class and method IDs for com/airbnb/paris/BuildConfig, and every instance
		/// shares them.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/airbnb/paris/BuildConfig", typeof (BuildConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor was elided from existing C# code, but is required as the managed peer
		// can be constructed through this path from the C++ library.
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
