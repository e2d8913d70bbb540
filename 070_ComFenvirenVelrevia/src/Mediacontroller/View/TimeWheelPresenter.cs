/*
 * Wraps a Java presenter that implements ISeekPresenter and is built from a TimeWheelView, an icon
 * storage object, an analytics object and a scheduler provider. The constructor passes the four
 * handles to the Java constructor and keeps the wrappers alive until it returns. Destroy forwards
 * to the Java destroy method with no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View {

	[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelPresenter", DoNotGenerateAcw=true)]
	public sealed class TimeWheelPresenter : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Core.ISeekPresenter {

		/// <summary>
		/// Descriptor order fixes the slot order below: view, icon storage, analytics, scheduler
		/// provider.
		/// </summary>
		const string CtorSignature = "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView;Lcom/fenviren/velrevia/mediacontroller/IconStorage;Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;Lcom/fenviren/dioptra/core/SchedulerProvider;)V";

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelPresenter", typeof (TimeWheelPresenter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TimeWheelPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", CtorSignature, "")]
		public unsafe TimeWheelPresenter (TimeWheelView timeWheel, IIconStorage iconStorage, global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics analytics, global::Com.Fenviren.Dioptra.Core.ISchedulerProvider schedulerProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper already refers to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Interface arguments are cast to Java.Lang.Object to reach a handle, so each
				// non-null argument must be a Java.Lang.Object subclass or the cast throws
				// InvalidCastException; null passes as a zero handle.
				__args [0] = new JniArgumentValue (timeWheel == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeWheel).Handle);
				__args [1] = new JniArgumentValue (iconStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconStorage).Handle);
				__args [2] = new JniArgumentValue (analytics == null ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				__args [3] = new JniArgumentValue (schedulerProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedulerProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (CtorSignature, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (CtorSignature, this, __args);
			} finally {
				global::System.GC.KeepAlive (timeWheel);
				global::System.GC.KeepAlive (iconStorage);
				global::System.GC.KeepAlive (analytics);
				global::System.GC.KeepAlive (schedulerProvider);
			}
		}

		[Register ("destroy", "()V", "")]
		public unsafe void Destroy ()
		{
			// Runs the Java destroy method only; this call does not dispose the managed wrapper or
			// release its handle.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("destroy.()V", this, null);
		}
	}
}
