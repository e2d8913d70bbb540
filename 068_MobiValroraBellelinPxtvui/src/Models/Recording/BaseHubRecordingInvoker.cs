/*
 * Gives the abstract `BaseHubRecording` a concrete form that only wraps an existing Java object
 * through its handle. It forwards `GetRecordingDescription` to the Java implementation.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording {
	[Register ("mobi/valrora/bellelin/pxtvui/models/recording/BaseHubRecording", DoNotGenerateAcw=true)]
	internal class BaseHubRecordingInvoker : BaseHubRecording {
		/// <summary>
		/// Uses its own table, bound to this managed type but naming the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/BaseHubRecording", typeof (BaseHubRecordingInvoker));

		/// <summary>
		/// Takes over an existing handle and never creates a Java object.
		/// </summary>
		public BaseHubRecordingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseHubRecording']/method[@name='getRecordingDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public override unsafe string GetRecordingDescription (Android.Content.Context p0)
		{
			const string __id = "getRecordingDescription.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java implementation of the abstract method. `GetString` then copies
				// the result and releases the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `p0` reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}
	}
}
