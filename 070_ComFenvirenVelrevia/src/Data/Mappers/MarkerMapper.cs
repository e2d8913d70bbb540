/*
 * Bridges a Java mapper that builds a Marker from a MarkerVelreVia model plus two string-keyed
 * tables, one of MarkerType entries and one of Challenger entries. Map turns both C# dictionaries
 * into java.util.Map references and calls the Java map method with all three arguments. It then
 * wraps the result and releases the temporary references in its finally block. The value types of
 * the tables match the results of MarkerTypeMapper.MapFrom and ChallengerMapper.Map.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers
{
	[global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/data/mappers/MarkerMapper", DoNotGenerateAcw=true)]
	public sealed class MarkerMapper : global::Java.Lang.Object {


		/// <summary>
		/// Resolves members of the Java class named here. The name must match the one in the
		/// Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/MarkerMapper", typeof (MarkerMapper));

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

		internal MarkerMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MarkerMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		[global::Android.Runtime.Register ("map", "(Lcom/fenviren/velrevia/data/models/MarkerVelreVia;Ljava/util/Map;Ljava/util/Map;)Lcom/fenviren/velrevia/domain/entity/event/Marker;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker Map (global::Com.Fenviren.Velrevia.Data.Models.MarkerVelreVia marker, global::System.Collections.Generic.IDictionary<string, global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> types, global::System.Collections.Generic.IDictionary<string, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger> challengers)
		{
			// JNI accepts only Java objects, so each IDictionary becomes a local java.util.Map
			// reference. types fills the second parameter and challengers the third, in signature
			// order.
			IntPtr native_types = global::Android.Runtime.JavaDictionary<string, global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.ToLocalJniHandle (types);
			IntPtr native_challengers = global::Android.Runtime.JavaDictionary<string, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger>.ToLocalJniHandle (challengers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				__args [1] = new JniArgumentValue (native_types);
				__args [2] = new JniArgumentValue (native_challengers);
				// Arguments follow the descriptor order: model, then the MarkerType map, then the
				// Challenger map. Both maps are declared Ljava/util/Map;, so swapping them would
				// leave the descriptor unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/data/models/MarkerVelreVia;Ljava/util/Map;Ljava/util/Map;)Lcom/fenviren/velrevia/domain/entity/event/Marker;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both map references are local and would otherwise stay in the JNI local
				// reference table until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_types);
				JNIEnv.DeleteLocalRef (native_challengers);
				GC.KeepAlive (marker);
				GC.KeepAlive (types);
				GC.KeepAlive (challengers);
			}
		}
		
	}
}
