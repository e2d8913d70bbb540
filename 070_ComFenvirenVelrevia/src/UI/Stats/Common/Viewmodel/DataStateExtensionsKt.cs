/*
 * Binds Java top-level helper functions that act on a BaseDataState. Each method passes the state
 * object's handle, and any data, to a static Java method, so only the Java code decides how
 * content, errors and data presence are handled. The type has no public constructor and is used
 * only through its static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel {
	/// <java-name>com/fenviren/velrevia/ui/stats/common/viewmodel/DataStateExtensionsKt</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/viewmodel/DataStateExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class DataStateExtensionsKt : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/viewmodel/DataStateExtensionsKt", typeof (DataStateExtensionsKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and only for wrapping handles; callers never need an instance.
		/// </summary>
		internal DataStateExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>handleContent</java-name>
		[Register ("handleContent", "(Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;Ljava/lang/Object;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void HandleContent (global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState obj, global::Java.Lang.Object data)
		{
			const string __id = "handleContent.(Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;Ljava/lang/Object;)V";
			// Data gets a fresh local reference, which the finally block deletes, while obj is
			// passed by its existing handle and needs no deletion.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null state object is sent as a null Java reference, and the Java function
				// decides what follows.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_data);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				// Both arguments stay reachable until the static Java call returns.
				GC.KeepAlive (obj);
				GC.KeepAlive (data);
			}
		}

		/// <java-name>handleError</java-name>
		[Register ("handleError", "(Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void HandleError (global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState obj)
		{
			const string __id = "handleError.(Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as HandleContent, without the data argument.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		/// <java-name>hasData</java-name>
		[Register ("hasData", "(Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe bool HasData (global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState obj)
		{
			const string __id = "hasData.(Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Returns the Java boolean result directly, with no object wrapping or reference
				// cleanup.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}
	}
}
