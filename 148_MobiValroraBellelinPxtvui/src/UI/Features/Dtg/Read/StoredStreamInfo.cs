/*
 * Wraps a Java StoredStreamInfo object with three properties: saved path, stored percentage and
 * stream URL. Each property reads or writes the Java object through its getter or setter, with no
 * managed copy of the value. Because the class is sealed, every accessor calls its Java method
 * nonvirtually through the shared _members table. Instances come from the no-argument constructor,
 * which creates a new Java object, or from the internal handle constructor used when an existing
 * Java reference such as a list element is wrapped.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfo']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/read/StoredStreamInfo", DoNotGenerateAcw=true)]
	public sealed class StoredStreamInfo : global::Java.Lang.Object {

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
		/// Wraps an existing Java reference; transfer decides whether the wrapper owns it.
		/// </summary>
		internal StoredStreamInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfo']/constructor[@name='StoredStreamInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StoredStreamInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The new Java object is bound between the two create calls, and the wrapper takes
			// over its local reference.
			var __jnioref = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__jnioref.Handle, JniHandleOwnership.TransferLocalRef);
			 _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/read/StoredStreamInfo", typeof (StoredStreamInfo));

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfo']/method[@name='getSavedPath' and count(parameter)=0]"
		public unsafe string? SavedPath {
			[Register ("getSavedPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSavedPath.()Ljava/lang/String;";
				// Nonvirtual dispatch fits the sealed type: no subclass override can exist.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java String comes back as a local reference; GetString converts it and, with
				// TransferLocalRef, releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSavedPath", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a Java string local reference that only lives for this call.
				var native_value = JNIEnv.NewString (value);
				const string __id = "setSavedPath.(Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even if the Java setter
					// throws, so repeated sets do not pile up references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfo']/method[@name='getStorePercentage' and count(parameter)=0]"
		public unsafe int StorePercentage {
			[Register ("getStorePercentage", "()I", "")]
			get {
				const string __id = "getStorePercentage.()I";
				// An int crosses JNI as a plain value, so there is no reference to free.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setStorePercentage", "(I)V", "")]
			set {
				const string __id = "setStorePercentage.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				// No range check is made here; a value such as 150 or -1 reaches the Java setter
				// unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfo']/method[@name='getStreamUrl' and count(parameter)=0]"
		public unsafe string? StreamUrl {
			[Register ("getStreamUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStreamUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStreamUrl", "(Ljava/lang/String;)V", "")]
			set {
				// Same pattern as SavedPath: a temporary Java string is passed and freed in
				// finally.
				var native_value = JNIEnv.NewString (value);
				const string __id = "setStreamUrl.(Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
