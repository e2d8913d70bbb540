/*
 * Wraps a Java object that turns an EventConfigurationVelreVia model into an EventConfig entity.
 * Map forwards its one argument over JNI and returns the Java result as a managed object. Create
 * it with the parameterless constructor before calling Map.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/EventConfigMapper", DoNotGenerateAcw=true)]
	public sealed class EventConfigMapper : global::Java.Lang.Object {


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/EventConfigMapper", typeof (EventConfigMapper));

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
		/// The runtime uses this to wrap an existing Java object, such as one returned from Java.
		/// transfer says whether this peer takes over the reference it is given.
		/// </summary>
		internal EventConfigMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EventConfigMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("map", "(Lcom/fenviren/velrevia/data/models/EventConfigurationVelreVia;)Lcom/fenviren/velrevia/domain/entity/EventConfig;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig Map (global::Com.Fenviren.Velrevia.Data.Models.EventConfigurationVelreVia eventConfiguration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null eventConfiguration becomes IntPtr.Zero, which Java receives as a null
				// argument.
				__args [0] = new JniArgumentValue ((eventConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventConfiguration).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/data/models/EventConfigurationVelreVia;)Lcom/fenviren/velrevia/domain/entity/EventConfig;", this, __args);
				// TransferLocalRef lets the wrapper take over the local reference from the call. A
				// null Java result gives a null EventConfig.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed argument reachable until the Java call has returned, so its
				// handle cannot be released during the call.
				GC.KeepAlive (eventConfiguration);
			}
		}
		
	}
}
