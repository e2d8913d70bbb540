/*
 * Makes a Java mapper object usable from C#: Map packs a model object and an asset base URL into
 * JNI arguments, runs the Java map method on the peer, and wraps the returned object as a
 * Challenger. No conversion happens in C#. This class only holds the Java handle, which the public
 * constructor creates and the handle constructor adopts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/ChallengerMapper", DoNotGenerateAcw=true)]
	public sealed class ChallengerMapper : global::Java.Lang.Object {


		/// <summary>
		/// Shared by every instance, this table finds the Java class by its JNI name and caches
		/// method and constructor lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/ChallengerMapper", typeof (ChallengerMapper));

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

		internal ChallengerMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChallengerMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime activates this peer for a Java object
			// that already exists, so a new one is created only when the handle is zero.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("map", "(Lcom/fenviren/velrevia/data/models/ChallengerVelreVia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/Challenger;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger Map (global::Com.Fenviren.Velrevia.Data.Models.ChallengerVelreVia challenger, string assetBaseUrl)
		{
			IntPtr native_assetBaseUrl = JNIEnv.NewString (assetBaseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((challenger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challenger).Handle);
				__args [1] = new JniArgumentValue (native_assetBaseUrl);
				// The descriptor after the dot must match the Java method exactly. Lpkg/Class;
				// marks an object type, so this one takes ChallengerVelreVia and String and
				// returns Challenger.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/data/models/ChallengerVelreVia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/Challenger;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_assetBaseUrl);
				GC.KeepAlive (challenger);
			}
		}
		
	}
}
