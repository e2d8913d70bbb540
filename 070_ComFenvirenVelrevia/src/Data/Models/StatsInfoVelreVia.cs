/*
 * Wraps a Java object that holds a single nullable URL string. The constructor passes that string
 * to the Java constructor as a temporary local reference, and the Url getter reads it back through
 * a non-virtual Java call.
 */
using Android.Runtime;
using Com.Fenviren.Velrevia.Data.Models;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace Com.Fenviren.Velrevia.Data.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StatsInfoVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/StatsInfoVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class StatsInfoVelreVia : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref with this class's JNI handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Activation constructor, used when an existing Java instance is wrapped, for example by
		/// PlayerConfigurationVelreVia.StatsInfo.
		/// </summary>
		internal StatsInfoVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/StatsInfoVelreVia", typeof (StatsInfoVelreVia));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StatsInfoVelreVia']/constructor[@name='StatsInfoVelreVia' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe StatsInfoVelreVia (string? url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java instance is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference owned here and freed in the finally block.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// Two-step creation with one argument: start with the signature, bind the handle,
				// then finish.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java constructor throws, so the string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StatsInfoVelreVia']/method[@name='getUrl' and count(parameter)=0]"
		public unsafe string? Url {
			[Register ("getUrl", "()Ljava/lang/String;", "")]
			get {
				// Copies the Java string into a managed string, which may be null, and frees the
				// returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
