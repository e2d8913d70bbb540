/*
 * Exposes a Java device-information class to managed code through JNI. The static properties and
 * MapToJSON each call a static Java method by name and signature through the shared _members
 * table. They turn the returned local reference into a managed string or a JSONObject peer. The
 * public constructor creates a matching Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Zentemex.Zenrotra.Zenrotralib.Utils {
	[Register ("com/zentemex/zenrotra/zenrotralib/utils/DeviceInfo", DoNotGenerateAcw = true)]
	public class DeviceInfo : Java.Lang.Object {
		/// <summary>
		/// One lookup table for the Java class named here, shared by every call below.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/zenrotralib/utils/DeviceInfo", typeof (DeviceInfo));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// it.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DeviceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so a Java object exists and creating another would orphan
			// it.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated first, bound to this peer, then its "()V" constructor
			// runs in FinishCreateInstance; this order is required.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string Brand {
			[Register ("getBrand", "()Ljava/lang/String;", "GetGetBrandHandler")]
			get {
				// The key is the Java method name and JNI signature joined by a dot, and it must
				// match the Java method exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBrand.()Ljava/lang/String;", null);
				// TransferLocalRef lets the conversion release the local reference once the string
				// is copied out.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string Model {
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getModel.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string OSVersion {
			[Register ("getOSVersion", "()Ljava/lang/String;", "GetGetOSVersionHandler")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOSVersion.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("mapToJSON", "()Lorg/json/JSONObject;", "")]
		public static unsafe Org.Json.JSONObject MapToJSON ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mapToJSON.()Lorg/json/JSONObject;", null);
			// The local reference passes to the returned JSONObject wrapper.
			return Java.Lang.Object.GetObject<Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
