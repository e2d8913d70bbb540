/*
 * Exposes one static Java method that takes two strings and returns a string. The class has no
 * public constructor, so managed code uses it only through that static call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='InteractivePlayerUtilsKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/InteractivePlayerUtilsKt", DoNotGenerateAcw=true)]
	public sealed class InteractivePlayerUtilsKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/InteractivePlayerUtilsKt", typeof (InteractivePlayerUtilsKt));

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
		/// Runtime-only wrapping constructor; managed code never creates instances.
		/// </summary>
		internal InteractivePlayerUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='InteractivePlayerUtilsKt']/method[@name='getEventConfigurationUrlForInteractivePlayer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getEventConfigurationUrlForInteractivePlayer", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetEventConfigurationUrlForInteractivePlayer (string? accountKey, string? eventId)
		{
			// Both managed strings become Java string local references before the call, and the
			// finally block releases them whether the call returns or throws, since a thread can
			// hold only a limited number of local references.
			var native_accountKey = JNIEnv.NewString (accountKey);
			var native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accountKey);
				__args [1] = new JniArgumentValue (native_eventId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getEventConfigurationUrlForInteractivePlayer.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString copies the Java result into a managed string and deletes its local
				// reference; a null Java result becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountKey);
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

	}
}
