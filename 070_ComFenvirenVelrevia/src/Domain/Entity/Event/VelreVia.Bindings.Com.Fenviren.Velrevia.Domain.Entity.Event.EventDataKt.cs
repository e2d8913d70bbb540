/*
 * Exposes seven static Java predicates, each taking an EventData and returning a boolean through
 * JNI. Every method follows the same path. It looks up the Java static method by a name.signature
 * key in the shared _members table. It puts the event's JNI handle, or a zero handle for null,
 * into a one-slot stack buffer. It then returns the Java result unchanged. The class keeps no
 * state beyond that lookup table, and the runtime creates instances only to wrap a Java object
 * that already exists.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/EventDataKt", DoNotGenerateAcw=true)]
	public sealed partial class EventDataKt : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI member table for the Java class named in the string. Every method below
		/// resolves its Java member through it, so a wrong class name here makes all of them fail
		/// at lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/EventDataKt", typeof (EventDataKt));

		/// <summary>
		/// Gives internal callers the JNI class handle held by _members, without a fresh lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same shared table, so the Java.Lang.Object base class resolves members
		/// against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java class
		/// and which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The transfer value says whether
		/// this wrapper takes over the reference it is given.
		/// </summary>
		internal EventDataKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']/method[@name='hasChat' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("hasChat", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z", "")]
		public static unsafe bool HasChat (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData? obj)
		{
			// The key is the Java method name, a dot, then its JNI signature. Here that is one
			// EventData argument (L...;) and a Z return, the JNI code for boolean. If it does not
			// match the Java method exactly, the call fails at lookup.
			const string __id = "hasChat.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z";
			try {
				// A one-slot buffer on the stack avoids a heap allocation on every call, which is
				// why the method is marked unsafe.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null obj is sent as a zero handle, which Java receives as null. What the Java
				// method then does with null is decided on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Keeps obj reachable until the call returns, so its wrapper cannot be collected
				// and its handle released while Java is still reading it.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']/method[@name='hasMarkers' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("hasMarkers", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z", "")]
		public static unsafe bool HasMarkers (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData? obj)
		{
			// Same lookup as HasChat. Only the method name in the key differs, and the signature
			// must still end in Z.
			const string __id = "hasMarkers.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Nothing is cached, so each call makes a new JNI round trip and reflects the
				// event's current Java state.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']/method[@name='hasMulticam' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("hasMulticam", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z", "")]
		public static unsafe bool HasMulticam (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData? obj)
		{
			// Key for hasMulticam, with the same one-argument boolean signature as the other
			// predicates.
			const string __id = "hasMulticam.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast to Java.Lang.Object is only there to read Handle. A zero handle stands
				// for null, as in the other predicates.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']/method[@name='hasSettings' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("hasSettings", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z", "")]
		public static unsafe bool HasSettings (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData? obj)
		{
			// Key for hasSettings. The argument buffer and null handling repeat the same pattern.
			const string __id = "hasSettings.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// KeepAlive runs in finally, so obj stays reachable even when the Java call
				// throws.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']/method[@name='hasStats' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("hasStats", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z", "")]
		public static unsafe bool HasStats (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData? obj)
		{
			// Key for hasStats. Only the method name changes from the keys above.
			const string __id = "hasStats.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']/method[@name='hasTutorial' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("hasTutorial", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z", "")]
		public static unsafe bool HasTutorial (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData? obj)
		{
			// Key for hasTutorial. It uses the same signature as every other predicate in this
			// class.
			const string __id = "hasTutorial.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='EventDataKt']/method[@name='isLive' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("isLive", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z", "")]
		public static unsafe bool IsLive (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData? obj)
		{
			// Key for isLive. Unlike the others, its name starts with is, but its signature is the
			// same.
			const string __id = "isLive.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The result comes from the Java method alone. The managed side adds no logic of
				// its own.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
