/*
 * Turns a PlayerPayloadVelreVia model into a PlayerPayload entity by calling the Java map method
 * on the wrapped instance. The result is the type that PlayerConfigurationMapper.Map takes as its
 * second argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/PlayerPayloadMapper", DoNotGenerateAcw=true)]
	public sealed class PlayerPayloadMapper : global::Java.Lang.Object {


		/// <summary>
		/// Ties this C# type to the Java class by its JNI name. Every call below looks up its
		/// target through this shared table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/PlayerPayloadMapper", typeof (PlayerPayloadMapper));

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

		internal PlayerPayloadMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlayerPayloadMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped if the runtime has already attached a handle while activating
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor. SetHandle then makes
			// this peer own the returned reference.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("map", "(Lcom/fenviren/velrevia/data/models/PlayerPayloadVelreVia;)Lcom/fenviren/velrevia/domain/entity/PlayerPayload;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.PlayerPayload Map (global::Com.Fenviren.Velrevia.Data.Models.PlayerPayloadVelreVia payload)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				// The method key is the name, a dot, then the JNI descriptor: one
				// PlayerPayloadVelreVia argument and a PlayerPayload result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/data/models/PlayerPayloadVelreVia;)Lcom/fenviren/velrevia/domain/entity/PlayerPayload;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.PlayerPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps payload reachable until Java has finished with its handle.
				GC.KeepAlive (payload);
			}
		}
		
	}
}
