/*
 * Provides a concrete managed wrapper for Java objects whose type is `CampaignProperties`. When no
 * more specific managed class fits, a Java object can be wrapped as this type and its methods
 * still called. Its two `Parcelable` members, `DescribeContents` and `WriteToParcel`, forward to
 * the Java object with virtual dispatch, so the Java object's own overrides run. The Java class
 * path is shared with the base, but the managed peer type is this invoker.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking;
using IOException = Java.IO.IOException;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='CampaignProperties']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/CampaignProperties", DoNotGenerateAcw=true)]
	internal class CampaignPropertiesInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.CampaignProperties {

		/// <summary>
		/// Wraps an existing Java reference; `transfer` tells the base how to treat that handle.
		/// </summary>
		public CampaignPropertiesInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

#pragma warning disable CS0649
		/// <summary>
		/// Returns this invoker's own lookup table, so calls go to the Java object and do not fall
		/// back to the base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore CS0649



		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='CampaignProperties']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			// Dispatches virtually on the wrapped Java object; no arguments are passed, and the
			// int result is returned as is.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='CampaignProperties']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The flags enum is cast to int to match the "I" in the signature.
				__args [1] = new JniArgumentValue ((int) flags);
				// Abstract dispatch, so the Java subclass's `writeToParcel` is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps `dest` alive until Java has finished writing into the parcel.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Uses the Java `CampaignProperties` class path, with this invoker as the managed peer
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/CampaignProperties", typeof (CampaignPropertiesInvoker));
	}
}
