/*
 * Converts a VideoVelreVia model into a Video entity by forwarding it to the Java map method of
 * the wrapped object and wrapping the returned reference. It takes only object arguments, so no
 * temporary JNI references are made or freed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/VideoMapper", DoNotGenerateAcw=true)]
	public sealed class VideoMapper : global::Java.Lang.Object {


		/// <summary>
		/// Shared peer-member table for VideoMapper. Its JNI name must be the Java class's package
		/// path written with slashes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/VideoMapper", typeof (VideoMapper));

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

		internal VideoMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideoMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime activates this peer for an existing Java
			// VideoMapper, and then no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this peer, which owns it from then
			// on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("map", "(Lcom/fenviren/velrevia/data/models/VideoVelreVia;)Lcom/fenviren/velrevia/domain/entity/event/Video;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video Map (global::Com.Fenviren.Velrevia.Data.Models.VideoVelreVia video)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((video == null) ? IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/data/models/VideoVelreVia;)Lcom/fenviren/velrevia/domain/entity/event/Video;", this, __args);
				// GetObject takes over the call's local reference. If Java returned null, the
				// result is null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (video);
			}
		}
		
	}
}
