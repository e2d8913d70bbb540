/*
 * Wraps a Java mapper whose MapFrom builds a PlayerPlaceholder entity from a PlaceholderVelrevia
 * model and an asset base URL string. Each call makes a Java string for the URL, calls mapFrom on
 * the Java instance by name and descriptor, wraps the object that comes back, and then frees the
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/PlaceholderMapper", DoNotGenerateAcw=true)]
	public sealed class PlaceholderMapper : global::Java.Lang.Object {


		/// <summary>
		/// One table per class, shared by all PlaceholderMapper objects. class_ref, JniPeerMembers
		/// and the threshold properties all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/PlaceholderMapper", typeof (PlaceholderMapper));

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
		/// Adopts an existing Java reference instead of creating an object. transfer decides
		/// whether this peer now owns that reference.
		/// </summary>
		internal PlaceholderMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlaceholderMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when the peer is being attached to an object Java already built, in
			// which case construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/PlaceholderVelrevia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder MapFrom (global::Com.Fenviren.Velrevia.Data.Models.PlaceholderVelrevia placeholder, string assetBaseUrl)
		{
			IntPtr native_assetBaseUrl = JNIEnv.NewString (assetBaseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The model is passed by its current handle, and null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((placeholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
				__args [1] = new JniArgumentValue (native_assetBaseUrl);
				// In the signature, the class name PlaceholderVelrevia has a lowercase "r" after
				// "On", unlike the other model classes. It must stay exactly as the Java class is
				// named.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Lcom/fenviren/velrevia/data/models/PlaceholderVelrevia;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_assetBaseUrl);
				// Holds placeholder alive until after the call, so its Java object is not released
				// while mapFrom is still using it.
				GC.KeepAlive (placeholder);
			}
		}
		
	}
}
