/*
 * Wraps the Java Filter, which pairs a value of its nested enum Type (constants COUNTRY and TEAM)
 * with a list of FilterItem objects. Construction converts the managed item list into a Java list,
 * passes it with the enum's handle to the Java constructor, and frees the temporary list reference
 * afterwards. Items and GetType read the two values back. The enum side exposes its constants,
 * lookup by name and the full set of values, and each of these is fetched from Java on every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling {

	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/Filter", DoNotGenerateAcw=true)]
	public sealed partial class Filter : global::Java.Lang.Object {


		[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {


			/// <summary>
			/// Reads the static COUNTRY field on every access; this class stores nothing in managed
			/// code.
			/// </summary>
			[Register ("COUNTRY")]
			public static global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type Country {
				get {
					var __v = _members.StaticFields.GetObjectValue ("COUNTRY.Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TEAM")]
			public static global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type Team {
				get {
					var __v = _members.StaticFields.GetObjectValue ("TEAM.Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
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
			/// Lets the runtime wrap enum constants that Java hands back, as the getters and
			/// ValueOf below do.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type", typeof (Type));

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", "")]
			public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type ValueOf (string p0)
			{
				// The name becomes a local Java string, which is deleted in finally whether or not
				// the lookup succeeds. The lookup is Java's enum valueOf, so a name that matches
				// no constant throws on the Java side.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", "")]
			public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type[] Values ()
			{
				// Each call fetches a new Java array of the constants and converts it into a
				// managed array in Java's declaration order; GetArray also takes over the local
				// reference.
				return (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type));
			}

		}

		internal static IntPtr class_ref {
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

		internal Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/Filter", typeof (Filter));


		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;)V", "")]
		public unsafe Filter (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type type, System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem> items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java list from the managed items as a local reference, which this
			// constructor owns and deletes in finally.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_items);
				// base.GetType() is needed here because Filter declares its own GetType()
				// returning the enum value, which hides System.Object.GetType and would not give a
				// System.Type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;)V", base.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				// Both managed arguments stay reachable until the JNI call that used their handles
				// has finished.
				GC.KeepAlive (type);
				GC.KeepAlive (items);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem> Items {
			[Register ("getItems", "()Ljava/util/List;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getItems.()Ljava/util/List;", this, null);
				// Returns the list from getItems wrapped as a managed IList of FilterItem; the
				// wrapper takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides object.GetType(): on a Filter this returns the Java enum value, not the
		/// System.Type, so code that needs the runtime type must call base.GetType() or cast to
		/// object first.
		/// </summary>
		[Register ("getType", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type GetType ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
