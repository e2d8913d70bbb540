/*
 * Static forwarders pass identifiers, a host string, a live flag and stream details to Java static
 * methods of the same names; setStreamInfo takes three strings and a ContentType, and
 * removeStreamInfo takes nothing. The managed class stores nothing, so whatever these calls set is
 * held on the Java side, and Java sees the calls in the order callers make them. Each string
 * argument becomes a Java local reference that a finally block frees after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ZenrotraOptions']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/zenrotra/ZenrotraOptions", DoNotGenerateAcw=true)]
	public class ZenrotraOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/zenrotra/ZenrotraOptions", typeof (ZenrotraOptions));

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
		/// Protected wrapping constructor; there is no public constructor, since every member is
		/// static.
		/// </summary>
		protected ZenrotraOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ZenrotraOptions']/method[@name='removeStreamInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeStreamInfo", "()V", "")]
		public static unsafe void RemoveStreamInfo ()
		{
			 // The method takes no arguments, so the argument array is null.
			 _members.StaticMethods.InvokeVoidMethod ("removeStreamInfo.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ZenrotraOptions']/method[@name='setCDNsHost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCDNsHost", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetCDNsHost (string? cdNsHost)
		{
			// The managed string becomes a Java string local reference, which the finally block
			// deletes whether or not the call throws.
			var native_cdNsHost = JNIEnv.NewString (cdNsHost);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cdNsHost);
				_members.StaticMethods.InvokeVoidMethod ("setCDNsHost.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cdNsHost);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ZenrotraOptions']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDeviceId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetDeviceId (string? deviceId)
		{
			// Same conversion and cleanup as SetCDNsHost.
			var native_deviceId = JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				_members.StaticMethods.InvokeVoidMethod ("setDeviceId.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ZenrotraOptions']/method[@name='setIsLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setIsLive", "(Z)V", "")]
		public static unsafe void SetIsLive (bool isLive)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// isLive crosses as a Java boolean (signature Z); no local reference is created, so no
			// try/finally is needed.
			__args [0] = new JniArgumentValue (isLive);
			_members.StaticMethods.InvokeVoidMethod ("setIsLive.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ZenrotraOptions']/method[@name='setStreamInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='mobi.valrora.bellelin.pxtvui.utils.zenrotra.ContentType']]"
		[global::Android.Runtime.Register ("setStreamInfo", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;)V", "")]
		public static unsafe void SetStreamInfo (string? channelid, string? channelName, string? itemId, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType? contentType)
		{
			// All three local references are created up front and released together in the finally
			// block after the Java call has returned.
			var native_channelid = JNIEnv.NewString (channelid);
			var native_channelName = JNIEnv.NewString (channelName);
			var native_itemId = JNIEnv.NewString (itemId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_channelid);
				__args [1] = new JniArgumentValue (native_channelName);
				__args [2] = new JniArgumentValue (native_itemId);
				// The enum is passed by its existing handle; the KeepAlive below holds the wrapper
				// until the call ends, and a null contentType reaches Java as null.
				__args [3] = new JniArgumentValue ((contentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentType).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setStreamInfo.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_channelid);
				JNIEnv.DeleteLocalRef (native_channelName);
				JNIEnv.DeleteLocalRef (native_itemId);
				global::System.GC.KeepAlive (contentType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ZenrotraOptions']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUserId (string? userId)
		{
			// Same pattern as SetDeviceId: convert, call, then delete the reference in finally.
			var native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				_members.StaticMethods.InvokeVoidMethod ("setUserId.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

	}
}
