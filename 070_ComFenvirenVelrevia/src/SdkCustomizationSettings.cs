/*
 * Wraps a Java settings object that holds a single landscape-only flag. The constructor passes the
 * flag to the Java constructor. IsLandScapeOnly asks the Java object for the value on every read
 * instead of caching it in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='SdkCustomizationSettings']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/SdkCustomizationSettings", DoNotGenerateAcw = true)]
	public sealed partial class SdkCustomizationSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/SdkCustomizationSettings", typeof (SdkCustomizationSettings));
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

		internal SdkCustomizationSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='SdkCustomizationSettings']/method[@name='isLandScapeOnly' and count(parameter)=0]"
		public unsafe bool IsLandScapeOnly {
			[Register ("isLandScapeOnly", "()Z", "")]
			get {
				const string __id = "isLandScapeOnly.()Z";
				
					// Nonvirtual boolean call with no arguments, so null is passed in place of an
					// argument block.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='SdkCustomizationSettings']/constructor[@name='SdkCustomizationSettings' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe SdkCustomizationSettings (bool isLandScapeOnly)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already bound, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The boolean goes in a one-slot block, the same shape PlayerOrientationManager's
			// constructor uses.
			__args [0] = new JniArgumentValue (isLandScapeOnly);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle with the same signature and arguments, completing the pairing
			// of this peer with its Java object.
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

	}
}
