/*
 * Wraps a Java object implementing the scheduler-provider interface. With no members bound here,
 * the wrapper only checks the handle's type, keeps a global reference to the object's runtime
 * class and frees it on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='SchedulerProvider']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/SchedulerProvider", DoNotGenerateAcw=true)]
	internal class ISchedulerProviderInvoker : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Core.ISchedulerProvider {

		/// <summary>
		/// Supplies this type's JNI class binding; Validate reads the interface class handle from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/SchedulerProvider", typeof (ISchedulerProviderInvoker));

		IntPtr class_ref;

		public static new global::Com.Fenviren.Dioptra.Core.ISchedulerProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ISchedulerProvider> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException, naming both types, before the base constructor takes
		/// the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.core.SchedulerProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once; the reset to zero makes a later call skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs in the base-constructor argument, before this body; the body then promotes
		/// the runtime class to a global reference and frees the local one.
		/// </summary>
		public ISchedulerProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
