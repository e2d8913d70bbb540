/*
 * Supplies the concrete wrapper that the binding runtime uses when a Java RecordingOptions object
 * reaches .NET without a more specific managed type. Its two Parcelable methods do no work of
 * their own. They call the Java object's implementations through JNI with virtual dispatch.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {

	[Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions", DoNotGenerateAcw=true)]
	internal class RecordingOptionsInvoker : RecordingOptions {

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions", typeof (RecordingOptionsInvoker));

		public RecordingOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed to Java as a null reference, and flags is sent as its
				// plain int value.
				args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
				args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the Java call returns, so its
				// handle is not freed mid-call.
				GC.KeepAlive (dest);
			}
		}
	}
}
