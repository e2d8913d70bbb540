/*
 * Stands in for Java RecordingOptions objects once they reach managed code. Both overrides forward
 * to the Java method of the same name and signature through one shared member cache, so the Java
 * implementation the object carries does the work, including writing it into a Parcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions", DoNotGenerateAcw=true)]
	internal class RecordingOptionsInvoker : RecordingOptions {

		public RecordingOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Resolves and caches JNI method IDs for the Java class named here; both overrides below
		/// look their methods up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions", typeof (RecordingOptionsInvoker));

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override Type ThresholdType => _members.ManagedPeerType;

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is not rejected here; it is passed to Java as a null reference
				// (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI call returns, so its handle cannot
				// be released while Java still uses it.
				global::System.GC.KeepAlive (dest);
			}
		}
	}
}
