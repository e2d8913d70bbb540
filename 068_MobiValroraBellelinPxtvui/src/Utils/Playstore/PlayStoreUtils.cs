/*
 * Gives C# access to a Java class with two static openPlayStore overloads and two URL prefix
 * constants. Each overload sends a null Context as a zero handle, passes any application ID as a
 * Java string local reference, and invokes the Java method chosen by its JNI signature through
 * _members. It then releases the string and keeps the Context alive until the call ends. Both
 * constants end in "id=", so a package name appended to either forms a complete link; as C# consts
 * their values are copied into calling assemblies at build time.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Playstore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.playstore']/class[@name='PlayStoreUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/playstore/PlayStoreUtils", DoNotGenerateAcw=true)]
	public sealed partial class PlayStoreUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.playstore']/class[@name='PlayStoreUtils']/field[@name='PLAY_STORE_APP_URL']"
		[Register ("PLAY_STORE_APP_URL")]
		public const string PlayStoreAppUrl = (string) "market://details?id=";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.playstore']/class[@name='PlayStoreUtils']/field[@name='PLAY_STORE_WEB_URL']"
		[Register ("PLAY_STORE_WEB_URL")]
		public const string PlayStoreWebUrl = (string) "https://play.google.com/store/apps/details?id=";
		/// <summary>
		/// Java class handle from _members; new hides the base member so this type reports its own
		/// class.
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
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime wrapping constructor; transfer says how the given Java reference is owned.
		/// </summary>
		internal PlayStoreUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.playstore']/class[@name='PlayStoreUtils']/method[@name='openPlayStore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("openPlayStore", "(Landroid/content/Context;)V", "")]
		public static unsafe void OpenPlayStore (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("openPlayStore.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.playstore']/class[@name='PlayStoreUtils']/method[@name='openPlayStore' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("openPlayStore", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void OpenPlayStore (global::Android.Content.Context? context, string applicationID)
		{
			// The application ID becomes a Java local string before the try, and the finally below
			// deletes it even if the Java call throws.
			IntPtr native_applicationID = JNIEnv.NewString (applicationID);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_applicationID);
				// This signature key picks the two-parameter Java overload; the one-parameter form
				// above shares the name openPlayStore but maps to a different signature.
				_members.StaticMethods.InvokeVoidMethod ("openPlayStore.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationID);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Member table for the Java class named here; both static calls in this class resolve
		/// through it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =
			new Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/playstore/PlayStoreUtils", typeof (PlayStoreUtils));
	}
}
