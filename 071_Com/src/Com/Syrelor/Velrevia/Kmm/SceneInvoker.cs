/*
 * Gives the abstract Scene a concrete .NET type, so a Java Scene object whose class has no more
 * specific binding can still be wrapped. Both properties call the Java methods virtually, so the
 * object's real Java implementation answers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Kmm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/Scene", DoNotGenerateAcw=true)]
	internal partial class SceneInvoker : Scene {
		/// <summary>
		/// Keyed to the same Java class as Scene, but to SceneInvoker on the managed side.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/Scene", typeof (SceneInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Its only constructor wraps an existing Java object, so an invoker never creates one.
		/// </summary>
		public SceneInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene']/method[@name='isRefreshing' and count(parameter)=0]"
		[Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
		public override unsafe bool IsRefreshing {
			get {
				const string __id = "isRefreshing.()Z";

				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public override unsafe string Name {
			get {
				const string __id = "getName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
