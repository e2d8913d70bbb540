/*
 * Managed binding for a Java class whose static methods work on download files and paths.
 * getAbsolutePath, getList and isFile take a File. getCacheFolderPath and
 * makeUniqueStoreInfoFileName take two strings and an int bandwidth, and getContentTitle takes a
 * URL string. Each wrapper converts its arguments to JNI values, calls the Java static method
 * through _members by name and signature, and converts the result back. Any local references it
 * created are released in a finally block. A public no-argument constructor creates a Java
 * instance, and StoreInfoExtension holds the value of the Java constant as a compile-time string.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/NexFileIO", DoNotGenerateAcw=true)]
	public partial class NexFileIO : global::Java.Lang.Object {
		/// <summary>
		/// Binding metadata for the Java class; every call below looks up its method by a
		/// "name.signature" key here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/NexFileIO", typeof (NexFileIO));

		/// <summary>
		/// JNI handle of the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists; transfer decides whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected NexFileIO (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/constructor[@name='NexFileIO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NexFileIO ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is attached between the start and finish steps, so the managed peer is
			// bound to the new Java object before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/method[@name='getAbsolutePath' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getAbsolutePath", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public static unsafe string? GetAbsolutePath (global::Java.IO.File? file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAbsolutePath.(Ljava/io/File;)Ljava/lang/String;", __args);
				// The returned local reference is handed to GetString, which converts it to a
				// managed string and takes ownership of the reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed file wrapper reachable until the Java call has finished, so
				// its handle stays valid throughout.
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/method[@name='getCacheFolderPath' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("getCacheFolderPath", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string? GetCacheFolderPath (string? path, string? title, int bandwidth)
		{
			// These local references belong to this method and are deleted in the finally block
			// even if the Java call throws.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (bandwidth);
				// The key joins the Java method name and its JNI signature: two Strings and an int
				// in, a String out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCacheFolderPath.(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/method[@name='getContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getContentTitle", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetContentTitle (string? url)
		{
			// Same local-reference ownership as in GetCacheFolderPath: created here, deleted in
			// finally.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getContentTitle.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/method[@name='getList' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getList", "(Ljava/io/File;)[Ljava/lang/String;", "")]
		public static unsafe string? []? GetList (global::Java.IO.File? dir)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dir is sent as Java null.
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : ((global::Java.Lang.Object) dir).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getList.(Ljava/io/File;)[Ljava/lang/String;", __args);
				// GetArray converts the returned Java String array into a managed string array and
				// takes ownership of the local reference; the cast matches the element type it is
				// given.
				return (string? []?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/method[@name='isFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("isFile", "(Ljava/io/File;)Z", "")]
		public static unsafe bool IsFile (global::Java.IO.File? file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// The Java boolean is returned directly; no result reference is created, so only
				// the argument needs keeping alive.
				return _members.StaticMethods.InvokeBooleanMethod ("isFile.(Ljava/io/File;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/method[@name='makeUniqueStoreInfoFileName' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("makeUniqueStoreInfoFileName", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string? MakeUniqueStoreInfoFileName (string? parentPath, string? url, int bandwidth)
		{
			// Both strings become local references before the call and are deleted after it,
			// whether or not it succeeds.
			IntPtr native_parentPath = global::Android.Runtime.JNIEnv.NewString (parentPath);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_parentPath);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (bandwidth);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeUniqueStoreInfoFileName.(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", __args);
				// The result is converted exactly as in GetAbsolutePath.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parentPath);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/class[@name='NexFileIO']/field[@name='STORE_INFO_EXTENSION']"
		[Register ("STORE_INFO_EXTENSION")]
		public const string StoreInfoExtension = ".nex.store";
	}
}
