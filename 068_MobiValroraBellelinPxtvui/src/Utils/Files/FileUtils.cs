/*
 * Forwards three static file helpers to Java: one takes a File and a flag, one returns a string
 * for a File, and one takes a file name string. Object arguments are passed as wrapped references
 * and kept alive for the call. The string argument is copied into a new Java string, which is
 * deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Files {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.files']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/files/FileUtils", DoNotGenerateAcw=true)]
	public sealed class FileUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/files/FileUtils", typeof (FileUtils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal and the class is sealed, so managed code never creates instances; only the
		/// static methods are used.
		/// </summary>
		internal FileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.files']/class[@name='FileUtils']/method[@name='deleteDirectory' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
		[Register ("deleteDirectory", "(Ljava/io/File;Z)V", "")]
		public static unsafe void DeleteDirectory (global::Java.IO.File? directory, bool includeDirectory)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// directory may be null on the managed side and is passed through unchanged;
				// includeDirectory goes in the second slot as a JNI boolean.
				__args [0] = new JniArgumentValue (directory);
				__args [1] = new JniArgumentValue (includeDirectory);
				_members.StaticMethods.InvokeVoidMethod ("deleteDirectory.(Ljava/io/File;Z)V", __args);
			} finally {
				// Only directory needs KeepAlive; the bool was copied by value into its slot.
				GC.KeepAlive (directory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.files']/class[@name='FileUtils']/method[@name='getPathWithTrailingSlash' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getPathWithTrailingSlash", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public static unsafe string GetPathWithTrailingSlash (global::Java.IO.File file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPathWithTrailingSlash.(Ljava/io/File;)Ljava/lang/String;", __args);
				// The Java string result is copied into a managed string, and the local reference
				// is then deleted.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.files']/class[@name='FileUtils']/method[@name='deleteSavedStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteSavedStream", "(Ljava/lang/String;)V", "")]
		public static unsafe void DeleteSavedStream (string filename)
		{
			// NewString copies the managed text into a new Java string, a local reference that
			// this method owns.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				_members.StaticMethods.InvokeVoidMethod ("deleteSavedStream.(Ljava/lang/String;)V", __args);
			} finally {
				// Deleted in finally so the local reference is freed even when the Java call
				// throws. Without this, repeated calls within one native frame would keep filling
				// the local reference table.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

	}
}
