/*
 * Gives C# a handle on a Java mapper whose MapFrom turns a MarkerTypeVelreVia model and an asset
 * base URL into a MarkerType entity. The URL is sent as a temporary Java string and released after
 * the call. The model goes across as its existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/MarkerTypeMapper", DoNotGenerateAcw=true)]
	public sealed class MarkerTypeMapper : global::Java.Lang.Object {


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/MarkerTypeMapper", typeof (MarkerTypeMapper));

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

		internal MarkerTypeMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MarkerTypeMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance uses the descriptor "()V" (no parameters, void return) to run
			// the Java no-argument constructor for this peer's type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/MarkerTypeVelreVia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/MarkerType;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType MapFrom (global::Com.Fenviren.Velrevia.Data.Models.MarkerTypeVelreVia type, string assetBaseUrl)
		{
			// JNIEnv.NewString returns IntPtr.Zero for a null assetBaseUrl, so Java receives a
			// null String.
			IntPtr native_assetBaseUrl = JNIEnv.NewString (assetBaseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_assetBaseUrl);
				// The call is nonvirtual, so the mapFrom of this exact Java class runs, found by
				// its name plus descriptor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Lcom/fenviren/velrevia/data/models/MarkerTypeVelreVia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/MarkerType;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The delete sits in finally so the local string reference is freed even when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_assetBaseUrl);
				GC.KeepAlive (type);
			}
		}
		
	}
}
