/*
 * Lets C# code create a set of Java analytics event objects in a handball statistics group, read
 * their fields and call their methods through JNI. Each class keeps one static JniPeerMembers
 * table bound to a Java class name. Each constructor, getter and method that reaches Java looks up
 * its Java member in that table by a name-plus-signature key and invokes it on the Java object or
 * class. String arguments become JNI local references that are deleted in finally blocks. Returned
 * local references are handed to JNIEnv.GetString or Object.GetObject, which convert them and take
 * ownership. StageType wraps a Java enum whose constants are read from static fields, and
 * SelectTableStage stores one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Analytics {
	public partial interface IAnalyticsEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		public partial interface IStats : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent {
			public partial interface IHandball : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats {
				public sealed partial class SelectLineupType : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball {
					/// <summary>
					/// Calls getEventId with InvokeAbstractObjectMethod, which resolves the method
					/// virtually on the Java object's runtime class. The returned local reference
					/// goes to GetString, which converts it to a managed string and releases the
					/// reference. The trailing ! only tells the compiler the result is non-null; a
					/// Java null still comes back as null.
					/// </summary>
					public unsafe string EventId {
						[Register ("getEventId", "()Ljava/lang/String;", "")]
						get {
							// The key is the Java method name and its JNI signature joined by a
							// dot. The peer table uses it to find and cache the method, so it must
							// match the Java declaration exactly or the lookup fails when the
							// getter is first called.
							const string __id = "getEventId.()Ljava/lang/String;";
							// The argument pointer is null because getEventId takes no parameters.
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
						}
					}

					/// <summary>
					/// Works like EventId but calls the Java getEventName.
					/// </summary>
					public unsafe string EventName {
						[Register ("getEventName", "()Ljava/lang/String;", "")]
						get {
							const string __id = "getEventName.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
						}
					}


					/// <summary>
					/// Static table bound once per type to the Java class by its JNI name, with
					/// slashes between packages and $ before nested classes. Both getters above
					/// resolve their methods through it, so a wrong class name fails at the first
					/// call.
					/// </summary>
					static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectLineupType", typeof (SelectLineupType));
				}

				/// <summary>
				/// DoNotGenerateAcw=true binds this type to an existing Java class and stops the
				/// build from creating a Java callable wrapper class for it.
				/// </summary>
				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectTableStage", DoNotGenerateAcw=true)]
				public sealed class SelectTableStage : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball {
					// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']"
					internal static IntPtr class_ref {
						// Returns the raw JNI handle of the Java class, taken from the class
						// reference held by the peer table.
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						// Handing the runtime this type's own table makes calls routed through the
						// Java.Lang.Object base resolve against this Java class instead of
						// java.lang.Object.
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						// Returns the same class handle as class_ref, through the base-class
						// override that the runtime queries.
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						// Returns the managed type recorded in _members, which is SelectTableStage
						// because the table was built with typeof(SelectTableStage).
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps a Java reference that already exists instead of creating a Java
					/// object. transfer says whether this wrapper takes over the reference or
					/// leaves it with the caller. GetObject uses this constructor when it must
					/// build a wrapper for a returned reference.
					/// </summary>
					internal SelectTableStage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/constructor[@name='AnalyticsEvent.Stats.Handball.SelectTableStage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Handball.StageType'] and parameter[4][@type='java.lang.String']]"
					[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)V", "")]
					public unsafe SelectTableStage (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType? stageType, string? stageName)
						:	base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// The base call leaves the wrapper without a Java object. If a handle is
						// already set, the Java object exists, and returning here avoids creating
						// a second one.
						if (Handle != IntPtr.Zero)
							return;

						// Each string becomes a new JNI local reference. A null string yields
						// IntPtr.Zero, which reaches Java as null.
						IntPtr native_eventId = JNIEnv.NewString (eventId);
						IntPtr native_eventName = JNIEnv.NewString (eventName);
						IntPtr native_stageName = JNIEnv.NewString (stageName);
						try {
							// The four argument slots live on the stack, so nothing needs freeing.
							// They must follow the constructor signature's order: eventId,
							// eventName, stageType, stageName.
							var __args = stackalloc JniArgumentValue [4];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							// stageType is already a Java object, so its existing handle is passed
							// and no new reference is made. A null stageType passes IntPtr.Zero.
							__args [2] = new JniArgumentValue (stageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
							__args [3] = new JniArgumentValue (native_stageName);
							// StartCreateInstance produces the new Java object for the runtime
							// type from GetType(). SetHandle makes this wrapper own that local
							// reference, and FinishCreateInstance completes construction with the
							// same signature and arguments. The three steps must stay in this
							// order, and both signature strings must match.
							var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)V", this.GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)V", this, __args);
						} finally {
							// Deleting the temporary local references frees JNI reference slots.
							// The Java strings stay alive as long as the Java object refers to
							// them. The deletes run even when construction throws.
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_stageName);
							// Keeps the stageType wrapper reachable until the JNI call that used
							// its raw handle has finished, so the wrapper cannot be collected and
							// its reference released too early.
							GC.KeepAlive (stageType);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='component1' and count(parameter)=0]"
					[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
					public unsafe global::System.String? Component1 ()
					{
						// Kotlin data classes number their constructor properties as component1,
						// component2 and so on. This method therefore returns the first
						// constructor value, eventId.
						const string __id = "component1.()Ljava/lang/String;";
						// Invokes the method declared on this class directly, without virtual
						// dispatch, unlike EventId and EventName below.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// GetString returns null for a Java null, which is why the return type is
						// nullable.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='component2' and count(parameter)=0]"
					[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
					public unsafe global::System.String? Component2 ()
					{
						// The second constructor value, eventName.
						const string __id = "component2.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='component3' and count(parameter)=0]"
					[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;", "")]
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType? Component3 ()
					{
						// The third constructor value, stageType. GetObject takes ownership of the
						// local reference and returns a StageType wrapper, or null when Java
						// returns null.
						const string __id = "component3.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='component4' and count(parameter)=0]"
					[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
					public unsafe global::System.String? Component4 ()
					{
						// The fourth constructor value, stageName, the same Java property that
						// StageName reads.
						const string __id = "component4.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Handball.StageType'] and parameter[4][@type='java.lang.String']]"
					[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectTableStage;", "")]
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.SelectTableStage? Copy (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType? stageType, string? stageName)
					{
						// Asks Java for a new SelectTableStage built from the four given values;
						// the receiver is left unchanged. All four are always passed, so a null
						// argument reaches Java as null rather than keeping this object's current
						// value.
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectTableStage;";
						IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
						IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
						IntPtr native_stageName = global::Android.Runtime.JNIEnv.NewString (stageName);
						try {
							var __args = stackalloc JniArgumentValue [4];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							__args [2] = new JniArgumentValue (stageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
							__args [3] = new JniArgumentValue (native_stageName);
							// This instance is the receiver of copy, and the four prepared
							// arguments are passed in signature order.
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
							// Wraps the new Java object as a SelectTableStage and takes ownership
							// of its local reference; a Java null gives null.
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.SelectTableStage> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						} finally {
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_stageName);
							// As in the constructor, stageType must stay reachable until the call
							// has used its handle.
							GC.KeepAlive (stageType);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='getEventId' and count(parameter)=0]"
					public unsafe string EventId {
						// Resolved virtually through InvokeAbstractObjectMethod, while StageName,
						// StageType and the componentN methods are called nonvirtually.
						[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
						get {
							const string __id = "getEventId.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='getEventName' and count(parameter)=0]"
					public unsafe string EventName {
						// Same dispatch as EventId, but for getEventName.
						[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
						get {
							const string __id = "getEventName.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='getStageName' and count(parameter)=0]"
					public unsafe string StageName {
						// Nonvirtual call to getStageName, returning the stageName given at
						// construction or in copy.
						[global::Android.Runtime.Register ("getStageName", "()Ljava/lang/String;", "")]
						get {
							const string __id = "getStageName.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.SelectTableStage']/method[@name='getStageType' and count(parameter)=0]"
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType StageType {
						// Nonvirtual call to getStageType. GetObject wraps the returned enum
						// constant and takes ownership of the reference; the ! only affects
						// compiler nullability.
						[global::Android.Runtime.Register ("getStageType", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;", "")]
						get {
							const string __id = "getStageType.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
						}
					}

					/// <summary>
					/// Peer table for SelectTableStage, used by all of its constructor calls,
					/// getters and methods.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectTableStage", typeof (SelectTableStage));
				}

				/// <summary>
				/// Binds a Java enum class. Managed code gets instances only by wrapping references
				/// Java returns, because the only constructor is the internal wrapping one.
				/// </summary>
				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType", DoNotGenerateAcw=true)]
				public sealed class StageType : global::Java.Lang.Enum {
					/// <summary>
					/// Resolves the enum's static fields and static methods. It is declared first,
					/// so it is initialized before any member below uses it.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType", typeof (StageType));

					// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.StageType']/field[@name='DOMESTIC']"
					[global::Android.Runtime.Register ("DOMESTIC")]
					public static global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType Domestic {
						// Each access reads the Java static field DOMESTIC again; no value is
						// cached on the managed side.
						get {
							// Field key is the field name and its JNI type descriptor joined by a
							// dot. The descriptor names StageType itself because the field holds
							// one of its constants.
							const string __id = "DOMESTIC.Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";

							// GetObjectValue returns a local reference to the constant, which
							// GetObject then owns.
							var __value = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (__value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.StageType']/field[@name='GROUP']"
					[global::Android.Runtime.Register ("GROUP")]
					public static global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType Group {
						// Reads the static field GROUP the same way Domestic reads DOMESTIC.
						get {
							const string __id = "GROUP.Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";

							var __value = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (__value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.StageType']/field[@name='KNOCKOUT']"
					[global::Android.Runtime.Register ("KNOCKOUT")]
					public static global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType Knockout {
						// Reads the static field KNOCKOUT the same way.
						get {
							const string __id = "KNOCKOUT.Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";

							var __value = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (__value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
						}
					}
					/// <summary>
					/// Raw JNI handle of the enum's Java class, taken from the peer table.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						// Gives the runtime this enum's table, so base Java.Lang.Enum calls
						// resolve against this Java class.
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						// Same class handle as class_ref.
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						// Managed type recorded in _members, which is StageType.
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Used when a Java StageType reference has to be wrapped, for example by the
					/// field getters, Component3 or ValueOf.
					/// </summary>
					internal StageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// Calls the static getEntries, which a Kotlin enum provides to list all of its
					/// constants as an EnumEntries object. No instance is involved.
					/// </summary>
					public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.StageType']/method[@name='getEntries' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
						get {
							const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
							// Static call on the class itself; the null argument pointer means no
							// parameters.
							var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
							return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.StageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;", "")]
					public static unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType ValueOf (string? value)
					{
						// Java's valueOf returns the constant whose name matches exactly, so
						// "GROUP" gives Group. A name with no constant throws
						// IllegalArgumentException and a null name throws NullPointerException;
						// either surfaces in managed code as a Java exception.
						const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";
						// The name becomes a local reference, deleted in the finally block whether
						// or not valueOf throws.
						IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
						try {
							var __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.StageType']/method[@name='values' and count(parameter)=0]"
					[global::Android.Runtime.Register ("values", "()[Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;", "")]
					public static unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType?[]? Values ()
					{
						// Java's values() returns a new array holding every constant in
						// declaration order.
						const string __id = "values.()[Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// GetArray copies the Java array into a managed StageType array, wrapping
						// each element, and releases the array reference.
						return (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType));
					}
				}

				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page", "", "Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/IPageInvoker")]
				public partial interface IPage : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball {
					/// <summary>
					/// Event class that carries only eventId and eventName. It also implements
					/// IPage, so it can be handled as a handball page event.
					/// </summary>
					[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$GameStats", DoNotGenerateAcw=true)]
					public sealed class GameStats : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage {
						// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.GameStats']"
						internal static IntPtr class_ref {
							get {
								// Raw JNI handle of the GameStats Java class.
								return _members.JniPeerType.PeerReference.Handle;
							}
						}

						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							// Makes base-class calls resolve against the GameStats Java class.
							get { return _members; }
						}

						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						protected override IntPtr ThresholdClass {
							// Same class handle as class_ref.
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						protected override global::System.Type ThresholdType {
							// Managed type recorded in _members, which is GameStats.
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// Wraps an existing Java GameStats reference; GetObject uses this
						/// constructor, for example in Copy.
						/// </summary>
						internal GameStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

						// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.GameStats']/constructor[@name='AnalyticsEvent.Stats.Handball.Page.GameStats' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
						[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
						public unsafe GameStats (string? eventId, string? eventName)
							:	base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
						{
							// Returns early when a Java object is already attached, so only one
							// Java object is ever created for this wrapper.
							if (Handle != IntPtr.Zero)
								return;

							// Both strings become local references; a null string passes as a Java
							// null.
							IntPtr native_eventId = JNIEnv.NewString (eventId);
							IntPtr native_eventName = JNIEnv.NewString (eventName);
							try {
								// Two slots, in signature order: eventId, then eventName.
								var __args = stackalloc JniArgumentValue [2];
								__args [0] = new JniArgumentValue (native_eventId);
								__args [1] = new JniArgumentValue (native_eventName);
								// The signature string must match the one passed to
								// FinishCreateInstance and the Java two-string constructor.
								// SetHandle must run between the two calls.
								var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
								SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
								_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
							} finally {
								// Frees the temporary string references, including when
								// construction fails.
								JNIEnv.DeleteLocalRef (native_eventId);
								JNIEnv.DeleteLocalRef (native_eventName);
							}
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.GameStats']/method[@name='component1' and count(parameter)=0]"
						[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
						public unsafe global::System.String? Component1 ()
						{
							// First data class component, eventId.
							const string __id = "component1.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.GameStats']/method[@name='component2' and count(parameter)=0]"
						[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
						public unsafe global::System.String? Component2 ()
						{
							// Second data class component, eventName.
							const string __id = "component2.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.GameStats']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
						[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$GameStats;", "")]
						public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.GameStats? Copy (string? eventId, string? eventName)
						{
							// Returns a new Java GameStats built from the two given values; this
							// instance is unchanged, and nulls pass through as nulls.
							const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$GameStats;";
							IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
							IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
							try {
								var __args = stackalloc JniArgumentValue [2];
								__args [0] = new JniArgumentValue (native_eventId);
								__args [1] = new JniArgumentValue (native_eventName);
								// Nonvirtual call with this instance as receiver and both
								// arguments in signature order.
								var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
								// Wraps the returned object and takes ownership of its reference;
								// a Java null gives null.
								return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.GameStats> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
							} finally {
								JNIEnv.DeleteLocalRef (native_eventId);
								JNIEnv.DeleteLocalRef (native_eventName);
							}
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.GameStats']/method[@name='getEventId' and count(parameter)=0]"
						public unsafe string EventId {
							[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
							get {
								// Same key format as the other getters; it must match the Java
								// getEventId exactly.
								const string __id = "getEventId.()Ljava/lang/String;";
								// Virtual dispatch, as in the other classes' EventId getters.
								var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
								return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
							}
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.GameStats']/method[@name='getEventName' and count(parameter)=0]"
						public unsafe string EventName {
							[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
							get {
								const string __id = "getEventName.()Ljava/lang/String;";
								// Virtual dispatch to getEventName, converted by GetString.
								var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
								return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
							}
						}

						/// <summary>
						/// Peer table for GameStats, shared by every member of the class.
						/// </summary>
						static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$GameStats", typeof (GameStats));
					}
					[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$LatestResults", DoNotGenerateAcw=true)]
					public sealed partial class LatestResults : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage {

						// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']"
						internal static IntPtr class_ref {
							get {
								// Raw JNI handle of the LatestResults Java class.
								return _members.JniPeerType.PeerReference.Handle;
							}
						}

						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							// Makes base-class calls resolve against the LatestResults Java class.
							get { return _members; }
						}

						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						protected override IntPtr ThresholdClass {
							// Same class handle as class_ref.
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						protected override global::System.Type ThresholdType {
							// Managed type recorded in _members, which is LatestResults.
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// Wraps an existing Java LatestResults reference without creating a new
						/// object.
						/// </summary>
						internal LatestResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

						// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/constructor[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
						[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
						public unsafe LatestResults (string? eventId, string? eventName, string? teamName)
							:	base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
						{
							// Skips creation when the wrapper already has a Java object.
							if (Handle != IntPtr.Zero)
								return;

							// Three local references, one per string. teamName may be null and
							// then reaches Java as null.
							IntPtr native_eventId = JNIEnv.NewString (eventId);
							IntPtr native_eventName = JNIEnv.NewString (eventName);
							IntPtr native_teamName = JNIEnv.NewString (teamName);
							try {
								// Slots follow the signature order: eventId, eventName, teamName.
								var __args = stackalloc JniArgumentValue [3];
								__args [0] = new JniArgumentValue (native_eventId);
								__args [1] = new JniArgumentValue (native_eventName);
								__args [2] = new JniArgumentValue (native_teamName);
								// Uses the three-string constructor signature. It must match the
								// one in FinishCreateInstance, and SetHandle must run between the
								// two calls.
								var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
								SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
								_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
							} finally {
								// Releases all three temporary references whether or not
								// construction succeeded.
								JNIEnv.DeleteLocalRef (native_eventId);
								JNIEnv.DeleteLocalRef (native_eventName);
								JNIEnv.DeleteLocalRef (native_teamName);
							}
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/method[@name='component1' and count(parameter)=0]"
						[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
						public unsafe global::System.String? Component1 ()
						{
							// First data class component, eventId.
							const string __id = "component1.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/method[@name='component2' and count(parameter)=0]"
						[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
						public unsafe global::System.String? Component2 ()
						{
							// Second data class component, eventName.
							const string __id = "component2.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/method[@name='component3' and count(parameter)=0]"
						[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
						public unsafe global::System.String? Component3 ()
						{
							// Third data class component, teamName, the same Java property that
							// TeamName reads.
							const string __id = "component3.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/method[@name='getEventId' and count(parameter)=0]"
						public unsafe string EventId {
							[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
							get {
								// Key for the Java getEventId, resolved through this class's peer
								// table.
								const string __id = "getEventId.()Ljava/lang/String;";
								// Virtual dispatch, like EventId in the other classes.
								var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
								return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
							}
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/method[@name='getEventName' and count(parameter)=0]"
						public unsafe string EventName {
							[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
							get {
								const string __id = "getEventName.()Ljava/lang/String;";
								// Virtual dispatch to getEventName; a Java null comes back as
								// null.
								var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
								return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
							}
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent.Stats.Handball.Page']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/method[@name='getTeamName' and count(parameter)=0]"
						public unsafe string? TeamName {
							// Nonvirtual call to getTeamName. It returns the teamName given at
							// construction, which may be null, as the nullable type shows.
							[global::Android.Runtime.Register ("getTeamName", "()Ljava/lang/String;", "")]
							get {
								const string __id = "getTeamName.()Ljava/lang/String;";
								// Called directly on the LatestResults Java class, like the
								// componentN methods.
								var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
								return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
							}
						}
					}
				}
			}
		}
	}
}
