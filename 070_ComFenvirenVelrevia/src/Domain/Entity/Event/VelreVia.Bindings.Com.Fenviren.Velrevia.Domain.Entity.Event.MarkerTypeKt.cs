/*
 * Exposes one static Java predicate, hasTimings, which takes a MarkerType and returns a boolean
 * through JNI. It uses the same lookup-and-call path as the static helpers for EventData. A
 * name.signature key is resolved through _members, a one-slot stack buffer holds the marker's
 * handle or a zero handle for null, and GC.KeepAlive keeps the marker reachable until the call
 * returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerTypeKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/MarkerTypeKt", DoNotGenerateAcw=true)]
	public sealed partial class MarkerTypeKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/MarkerTypeKt", typeof (MarkerTypeKt));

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

		internal MarkerTypeKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='MarkerTypeKt']/method[@name='hasTimings' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.MarkerType']]"
		[Register ("hasTimings", "(Lcom/fenviren/velrevia/domain/entity/event/MarkerType;)Z", "")]
		public static unsafe bool HasTimings (global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType? obj)
		{
			// The key names a single MarkerType argument and a Z result, so the Java method must
			// return boolean.
			const string __id = "hasTimings.(Lcom/fenviren/velrevia/domain/entity/event/MarkerType;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null marker is sent as a zero handle, and the Java method decides what that
				// means.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Keeps the marker's wrapper alive until Java has finished with its handle, even
				// if the call throws.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
