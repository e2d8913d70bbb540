/*
 * Wraps a Java enum with five constants, exposed as static properties, together with the enum's
 * valueOf and values lookups. Static fields are read by a NAME.type key and static methods are
 * called by a name.signature key, both through the shared _members table. Each JNI local reference
 * that comes back is handed to a managed wrapper with TransferLocalRef, which releases it once
 * wrapped. Nothing is cached on the managed side, so every property read or method call is a fresh
 * JNI call.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/EventType", DoNotGenerateAcw=true)]
	public sealed partial class EventType : global::Java.Lang.Enum {
		/// <summary>
		/// Member table keyed on the Java enum's class name. All five field getters and both static
		/// methods look up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/EventType", typeof (EventType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']/field[@name='LIVE_DM']"
		[Register ("LIVE_DM")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType LiveDm {
			get {
				// A field key is the constant's name, a dot, then its JNI type, which here is the
				// enum class itself.
				const string __id = "LIVE_DM.Lcom/fenviren/velrevia/domain/entity/event/EventType;";
				// Reads the static field on every access, so it returns a JNI local reference each
				// time.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference, so no DeleteLocalRef is needed here,
				// and returns the managed EventType for that Java constant.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']/field[@name='LIVE_OFF']"
		[Register ("LIVE_OFF")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType LiveOff {
			get {
				const string __id = "LIVE_OFF.Lcom/fenviren/velrevia/domain/entity/event/EventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same field read and wrapping as LiveDm, but keyed on LIVE_OFF.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']/field[@name='LIVE_ON']"
		[Register ("LIVE_ON")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType LiveOn {
			get {
				const string __id = "LIVE_ON.Lcom/fenviren/velrevia/domain/entity/event/EventType;";
				// Field read for LIVE_ON. The returned reference is wrapped the same way below.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']/field[@name='REPLAY']"
		[Register ("REPLAY")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType Replay {
			get {
				const string __id = "REPLAY.Lcom/fenviren/velrevia/domain/entity/event/EventType;";
				// Field read for REPLAY, following the same steps as the other constants.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/fenviren/velrevia/domain/entity/event/EventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// UNKNOWN is read like the others. The managed side gives it no meaning beyond the
				// Java constant it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Internal access to the enum's JNI class handle held by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this enum's Java class and managed type to the Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime builds these wrappers, around constants that already exist in Java.
		/// </summary>
		internal EventType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/EventType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/EventType;";
			// Turns the managed name into a Java string local reference. It is created before the
			// try so that the finally block can delete it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java constant name must match exactly. For example, LIVE_ON matches but
				// LiveOn does not, and a name with no matching constant makes Java's enum valueOf
				// throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether the call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/event/EventType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType[] Values ()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/entity/event/EventType;";
			// values takes no arguments, so null is passed for the buffer. GetArray turns the
			// returned Java array into a managed EventType array and takes over its local
			// reference.
			return (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType));
		}

	}
}
