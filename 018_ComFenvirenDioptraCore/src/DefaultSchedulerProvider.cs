/*
 * Wraps a Java class that implements the scheduler-provider interface and adds no members of its
 * own. The public constructor creates the Java object with its no-argument constructor. The
 * internal one wraps a reference that already exists. Code that expects an ISchedulerProvider can
 * take either result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <java-name>com/fenviren/dioptra/core/DefaultSchedulerProvider</java-name>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/DefaultSchedulerProvider", DoNotGenerateAcw=true)]
	public sealed class DefaultSchedulerProvider : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Core.ISchedulerProvider {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keys all JNI lookups for this type by its Java class path.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/dioptra/core/DefaultSchedulerProvider", typeof (DefaultSchedulerProvider));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DefaultSchedulerProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='DefaultSchedulerProvider']/constructor[@name='DefaultSchedulerProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultSchedulerProvider ()  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object with its no-argument constructor. SetHandle then ties it
				// to this wrapper before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
