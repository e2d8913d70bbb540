/*
 * Exposes the Java time-wheel analytics event classes FastForward, MarkerFilter, PeriodSelector,
 * Rewind and SeekToMarker to .NET as thin wrappers that hold a JNI handle and forward their
 * members to the Java object. The classes look up Java constructors and methods through a static
 * JniPeerMembers table named _members, using a "name.signature" string as the key, and invoke them
 * through JNI. String arguments cross the boundary as Java local references made with
 * JNIEnv.NewString and freed in finally blocks, while long values pass by value. Results come back
 * as local references that GetString or GetObject take over, so callers only see .NET strings,
 * longs and wrapper objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Analytics {
	public partial interface IAnalyticsEvent : IJavaObject
	{
		public partial interface ITimeWheel : global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, IJavaObject
		{
			public sealed partial class FastForward : Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel
			{
				/// <summary>
				/// Binds this wrapper to the Java class by its JNI name; every method call below
				/// resolves its Java method through this table, so the class name must match the
				/// Java side exactly.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$FastForward", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.FastForward));

				/// <summary>
				/// Calls the Java copy method and wraps the object it returns. All four values must
				/// be given, because this overload has no defaults. For example, to change only the
				/// end time of an existing event x, call x.Copy(x's event id, x's event name, x's
				/// initial timestamp, 5000).
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$FastForward;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.FastForward Copy (string? eventId, string? eventName, long initialTimestamp, long timestamp)
				{
					// Each string becomes a Java local reference that must be released; the two
					// handles are made before the try so the finally block can always delete them.
					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					// The key string joins method name and JNI signature; it has to match the Java
					// method exactly or the lookup fails at run time.
					try {
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$FastForward;";
						// The argument block lives on the stack and is only valid for this call,
						// which is why it is filled and used inside the same scope. Slot order
						// must follow the signature: two strings, then two longs.
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						__args [2] = new JniArgumentValue (initialTimestamp);
						__args [3] = new JniArgumentValue (timestamp);
						// Nonvirtual invocation calls this class's own copy implementation
						// directly on the Java object.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// GetObject takes ownership of the returned local reference and gives back
						// a managed wrapper for it; the null-forgiving operator only silences the
						// compiler's nullability warning.
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.FastForward> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Deleting the string references in finally frees them even when the Java
						// call throws, so repeated calls do not fill the JNI local reference
						// table.
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}

			/// <summary>
			/// DoNotGenerateAcw tells the Android build that the Java class already exists, so no
			/// Java wrapper class is produced for this type.
			/// </summary>
			[Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$MarkerFilter", DoNotGenerateAcw=true)]
			public sealed class MarkerFilter : Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel
			{
				/// <summary>
				/// Lookup table for MarkerFilter's Java members, keyed by its JNI class name; the
				/// constructor, getters, components and Copy all go through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$MarkerFilter", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.MarkerFilter));
				/// <summary>
				/// Raw JNI handle of the Java class, taken from the peer table.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}
				/// <summary>
				/// Hands the shared member table to the Java.Lang.Object base, which uses it for
				/// calls made on this instance.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// ThresholdClass and ThresholdType report the bound Java class and this managed
				/// type to the base class, which uses them when deciding how to dispatch calls on
				/// this peer.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used by the runtime when it wraps an existing Java reference, such as the one
				/// GetObject receives in Copy; it creates no new Java object.
				/// </summary>
				internal MarkerFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Creates a new Java MarkerFilter from the two strings and binds this wrapper to
				/// it.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe MarkerFilter (string? eventId, string? eventName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A nonzero Handle here means a Java object is already attached to this
					// wrapper, so the constructor returns instead of creating a second one.
					if (Handle != IntPtr.Zero)
						return;

					// Both string references are released in the finally block whether or not
					// construction succeeds.
					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						// StartCreateInstance allocates the Java object for the runtime type given
						// by GetType and returns a local reference to it.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
						// The handle is stored before FinishCreateInstance so the managed wrapper
						// is already bound when the Java constructor runs; TransferLocalRef lets
						// the wrapper take over the local reference.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the same signature and arguments used to
						// start the instance; the two signature strings must stay identical.
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
					} finally {
						// Only the string references are owned here; the object reference now
						// belongs to the wrapper through SetHandle.
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

				/// <summary>
				/// Getter that calls getEventId on the Java object and converts the result to a
				/// .NET string.
				/// </summary>
				public unsafe string? EventId {
					[global::Android.Runtime.RegisterAttribute ("getEventId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventId.()Ljava/lang/String;";
						// Abstract invocation dispatches through the Java method on the object
						// itself, whereas the component and copy calls below use nonvirtual
						// invocation; on this sealed class both reach the same implementation.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// GetString converts the returned Java string and releases its local
						// reference, so nothing is left to delete here.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				public unsafe string? EventName {
					[global::Android.Runtime.RegisterAttribute ("getEventName", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Returns the first value by position; Component1 and Component2 match the
				/// constructor's two String parameters in order.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
				public unsafe string? Component1 ()
				{
					const string __id = "component1.()Ljava/lang/String;";
					// No arguments are passed, so the argument pointer is null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
				public unsafe string? Component2 ()
				{
					const string __id = "component2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Calls the Java copy method with both values and wraps the new object; both
				/// strings must be supplied, for example x.Copy(x's event id, "renamed") keeps the
				/// id and replaces the name.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$MarkerFilter;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.MarkerFilter Copy (string? eventId, string? eventName)
				{
					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					try {
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$MarkerFilter;";
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						// The returned object reference is handed straight to GetObject, which
						// owns it from then on.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.MarkerFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}

			/// <summary>
			/// Same wrapper pattern as MarkerFilter, bound to the Java PeriodSelector class;
			/// DoNotGenerateAcw means the Java class is not produced by the build.
			/// </summary>
			[Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$PeriodSelector", DoNotGenerateAcw=true)]
			public sealed class PeriodSelector : Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel
			{
				/// <summary>
				/// Lookup table for PeriodSelector's Java members, keyed by its JNI class name.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$PeriodSelector", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.PeriodSelector));
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference without creating a new Java object; the runtime
				/// uses it, for instance, when Copy returns a result.
				/// </summary>
				internal PeriodSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Creates a new Java PeriodSelector from an event id and name.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe PeriodSelector (string? eventId, string? eventName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns at once if a Java object is already attached, avoiding a second
					// allocation.
					if (Handle != IntPtr.Zero)
						return;

					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						// Allocation, handle binding and the Java constructor run in this order so
						// the wrapper owns the object before the constructor executes.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

				/// <summary>
				/// Reads getEventId from the Java object; each access makes a JNI call and a new
				/// .NET string.
				/// </summary>
				public unsafe string? EventId {
					[global::Android.Runtime.RegisterAttribute ("getEventId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventId.()Ljava/lang/String;";
						// Dispatch goes through the Java method on the object, as for EventName
						// below.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				public unsafe string? EventName {
					[global::Android.Runtime.RegisterAttribute ("getEventName", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Positional accessor for the first constructor value, read through a nonvirtual
				/// Java call.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
				public unsafe string? Component1 ()
				{
					const string __id = "component1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
				public unsafe string? Component2 ()
				{
					const string __id = "component2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Calls Java copy with both strings and returns a new wrapper; neither value is
				/// taken from the current object automatically.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$PeriodSelector;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.PeriodSelector Copy (string? eventId, string? eventName)
				{
					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					try {
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$PeriodSelector;";
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.PeriodSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}

			/// <summary>
			/// Same wrapper pattern, bound to the Java Rewind class, which also carries two long
			/// timestamps.
			/// </summary>
			[Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$Rewind", DoNotGenerateAcw=true)]
			public sealed class Rewind : Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel
			{
				/// <summary>
				/// Lookup table for Rewind's Java members, keyed by its JNI class name.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$Rewind", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.Rewind));
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference, as used by GetObject in Copy.
				/// </summary>
				internal Rewind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Creates a new Java Rewind from two strings and two long timestamps.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;JJ)V", "")]
				public unsafe Rewind (string? eventId, string? eventName, long initialTimestamp, long timestamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					try {
						// Four slots in signature order: two string references followed by the two
						// long values, which are copied by value and need no cleanup.
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						__args [2] = new JniArgumentValue (initialTimestamp);
						__args [3] = new JniArgumentValue (timestamp);
						// The signature string here, the one passed to FinishCreateInstance and
						// the argument layout must all agree; a mismatch fails the constructor
						// lookup.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJ)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJ)V", this, __args);
					} finally {
						// Only the two string references are deleted; the longs never became JNI
						// references.
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

				public unsafe string? EventId {
					[global::Android.Runtime.RegisterAttribute ("getEventId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				public unsafe string? EventName {
					[global::Android.Runtime.RegisterAttribute ("getEventName", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads getInitialTimestamp through a nonvirtual call; the long comes back
				/// directly with no reference to release.
				/// </summary>
				public unsafe long InitialTimestamp {
					[global::Android.Runtime.RegisterAttribute ("getInitialTimestamp", "()J", "")]
					get {
						const string __id = "getInitialTimestamp.()J";
						// Primitive results need no ownership transfer, unlike the string getters.
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					}
				}

				public unsafe long Timestamp {
					[global::Android.Runtime.RegisterAttribute ("getTimestamp", "()J", "")]
					get {
						const string __id = "getTimestamp.()J";
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					}
				}

				/// <summary>
				/// Component1 to Component4 return values by position, with JNI return types
				/// String, String, J, J matching the constructor signature.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
				public unsafe string? Component1 ()
				{
					const string __id = "component1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
				public unsafe string? Component2 ()
				{
					const string __id = "component2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Third positional value, a long read without creating any JNI reference.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component3", "()J", "")]
				public unsafe long Component3 ()
				{
					const string __id = "component3.()J";
					return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				}

				[global::Android.Runtime.RegisterAttribute ("component4", "()J", "")]
				public unsafe long Component4 ()
				{
					const string __id = "component4.()J";
					return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				}

				/// <summary>
				/// Calls Java copy with all four values and wraps the result; for example,
				/// x.Copy(x's event id, x's event name, 1000, 4000) gives an event with the two
				/// timestamps replaced by 1000 and 4000.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$Rewind;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.Rewind Copy (string? eventId, string? eventName, long initialTimestamp, long timestamp)
				{
					// Only the string arguments need local references, so only these two are
					// deleted in the finally block.
					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					try {
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$Rewind;";
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						__args [2] = new JniArgumentValue (initialTimestamp);
						__args [3] = new JniArgumentValue (timestamp);
						// Nonvirtual call to this class's copy; the returned local reference is
						// passed to GetObject on the next line.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.Rewind> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}

			[Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$SeekToMarker", DoNotGenerateAcw=true)]
			public sealed partial class SeekToMarker : Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel
			{
				/// <summary>
				/// Class handle read from the _members table this class shares with its other
				/// members.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference without creating a Java object; Copy's result
				/// is wrapped this way.
				/// </summary>
				internal SeekToMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Creates a new Java SeekToMarker from three strings and a long timestamp.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", "")]
				public unsafe SeekToMarker (string? eventId, string? eventName, string? markerName, long timestamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					// The marker name is a third string reference and is released in the finally
					// block with the other two.
					IntPtr native_markerName = JNIEnv.NewString (markerName);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						__args [2] = new JniArgumentValue (native_markerName);
						__args [3] = new JniArgumentValue (timestamp);
						// Signature order is three strings then one long, matching the four
						// argument slots filled above.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", this, __args);
					} finally {
						// All three string references are released even if StartCreateInstance or
						// the Java constructor throws.
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
						JNIEnv.DeleteLocalRef (native_markerName);
					}
				}

				public unsafe string? EventId {
					[global::Android.Runtime.RegisterAttribute ("getEventId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				public unsafe string? EventName {
					[global::Android.Runtime.RegisterAttribute ("getEventName", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads getMarkerName through a nonvirtual call, unlike EventId and EventName,
				/// which dispatch through the Java method.
				/// </summary>
				public unsafe string? MarkerName {
					[global::Android.Runtime.RegisterAttribute ("getMarkerName", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getMarkerName.()Ljava/lang/String;";
						// The returned string reference is owned by GetString on the next line,
						// which converts and frees it.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the single long timestamp directly from the Java object.
				/// </summary>
				public unsafe long Timestamp {
					[global::Android.Runtime.RegisterAttribute ("getTimestamp", "()J", "")]
					get {
						const string __id = "getTimestamp.()J";
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					}
				}

				[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
				public unsafe string? Component1 ()
				{
					const string __id = "component1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
				public unsafe string? Component2 ()
				{
					const string __id = "component2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Third positional value, a String here, unlike Rewind whose third component is a
				/// long; the JNI return type follows the constructor signature.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/lang/String;", "")]
				public unsafe string? Component3 ()
				{
					const string __id = "component3.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Fourth positional value, the long from the constructor's last parameter slot.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component4", "()J", "")]
				public unsafe long Component4 ()
				{
					const string __id = "component4.()J";
					return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				}

				/// <summary>
				/// Calls Java copy with all four values; for example, x.Copy(x's event id, x's
				/// event name, "end", 9000) keeps the id and name and replaces the marker and
				/// timestamp.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$SeekToMarker;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.SeekToMarker Copy (string? eventId, string? eventName, string? markerName, long timestamp)
				{
					IntPtr native_eventId = JNIEnv.NewString (eventId);
					IntPtr native_eventName = JNIEnv.NewString (eventName);
					// Three string references are made before the try so each one is released in
					// the finally block.
					IntPtr native_markerName = JNIEnv.NewString (markerName);
					try {
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$SeekToMarker;";
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_eventId);
						__args [1] = new JniArgumentValue (native_eventName);
						__args [2] = new JniArgumentValue (native_markerName);
						__args [3] = new JniArgumentValue (timestamp);
						// Arguments go in signature order, and the returned reference is wrapped
						// by GetObject, which takes it over.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.SeekToMarker> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						JNIEnv.DeleteLocalRef (native_eventId);
						JNIEnv.DeleteLocalRef (native_eventName);
						// Releasing the marker name last finishes cleanup; the long argument left
						// no reference behind.
						JNIEnv.DeleteLocalRef (native_markerName);
					}
				}

			}
		}
	}
}
