/*
 * Binds four Java event classes to C# through JNI, so managed code can create them and read their
 * fields. Each public constructor turns its string arguments into temporary Java local references
 * and asks the runtime to create the Java object. It then binds the resulting handle to the
 * managed peer and frees the temporaries. Getters, the ComponentN methods and Copy look up a Java
 * method by name and JNI signature, call it on the bound object, and turn the result into a .NET
 * string or a managed wrapper that owns the returned reference. Each class routes every call
 * through its own static _members table, so an instance must hold a Java handle before any of its
 * members are used.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Syrelor.Velrevia.Domain.Analytics
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent']"
	public partial interface IAnalyticsEvent : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent']/interface[@name='Stats']"
		public partial interface IStats : IAnalyticsEvent
		{
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/interface[@name='AnalyticsEvent']/interface[@name='Stats']/interface[@name='Stats.Football']"
			public partial interface IFootball : IStats
			{
				// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']"
				public sealed partial class SelectLatestResultsTeam : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball
				{
					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/constructor[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
					[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
					public unsafe SelectLatestResultsTeam (string? eventId, string? eventName, string? teamName)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// The base constructor receives a zero handle, so this is normally zero
						// and the Java object gets built below. If a Java instance is already
						// bound to this peer when the body runs, returning here stops a second
						// Java object from being created.
						if (Handle != IntPtr.Zero)
							return;

						// Each managed string becomes a JNI local reference that this constructor
						// owns. All three are released in the finally block once both creation
						// calls have returned.
						IntPtr native_eventId = JNIEnv.NewString (eventId);
						IntPtr native_eventName = JNIEnv.NewString (eventName);
						IntPtr native_teamName = JNIEnv.NewString (teamName);
						try {
							// Stack buffer with one slot per parameter, in JNI signature order
							// (String, String, String). It only lives until this method returns,
							// which is enough because both creation calls complete before then.
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							__args [2] = new JniArgumentValue (native_teamName);
							// Creation is split in two steps. StartCreateInstance produces the
							// Java instance for this.GetType(), and FinishCreateInstance completes
							// it with the same signature and arguments. SetHandle runs in between,
							// so the finish step works on the instance this peer already owns.
							var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
							// With TransferLocalRef the peer takes over the local reference
							// returned by StartCreateInstance. That reference is therefore not
							// among the ones deleted in the finally block.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// The signature string must match the one given to StartCreateInstance
							// exactly. Editing one without the other would pair the allocation
							// with a different Java constructor.
							_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
						} finally {
							// The finally block runs on success and on exception, so the temporary
							// string references never outlive the constructor, even if creation
							// throws.
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_teamName);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/method[@name='getEventId' and count(parameter)=0]"
					public unsafe string? EventId {
						// Register ties this getter to the Java method getEventId, which takes no
						// arguments and returns a String.
						[Register ("getEventId", "()Ljava/lang/String;", "")]
						get {
							// InvokeAbstractObjectMethod dispatches on the Java object's runtime
							// class. TransferLocalRef lets GetString convert the returned local
							// reference to a .NET string and release it.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEventId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/method[@name='getEventName' and count(parameter)=0]"
					public unsafe string? EventName {
						// Bound to getEventName with the same no-argument, String-returning
						// signature as getEventId.
						[Register ("getEventName", "()Ljava/lang/String;", "")]
						get {
							// Same path as EventId: virtual dispatch, then conversion and release
							// of the returned reference.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEventName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/method[@name='getTeamName' and count(parameter)=0]"
					public unsafe string? TeamName {
						// Bound to getTeamName; the only getter in this class that uses nonvirtual
						// invocation.
						[Register ("getTeamName", "()Ljava/lang/String;", "")]
						get {
							// Nonvirtual invocation calls getTeamName as declared on this Java
							// class instead of dispatching through the runtime class, unlike
							// EventId and EventName above.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTeamName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/method[@name='component1' and count(parameter)=0]"
					[Register ("component1", "()Ljava/lang/String;", "")]
					public unsafe string? Component1 ()
					{
						// Positional accessor: component1 takes no arguments and returns a String,
						// the same type as the first constructor parameter. Its result is
						// converted and released the same way as in the getters.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/method[@name='component2' and count(parameter)=0]"
					[Register ("component2", "()Ljava/lang/String;", "")]
					public unsafe string? Component2 ()
					{
						// Second positional accessor, with the same String return type and the
						// same conversion as component1.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/method[@name='component3' and count(parameter)=0]"
					[Register ("component3", "()Ljava/lang/String;", "")]
					public unsafe string? Component3 ()
					{
						// Third positional accessor. Its String return type matches the third
						// constructor parameter, teamName's type.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLatestResultsTeam']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
					[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLatestResultsTeam;", "")]
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLatestResultsTeam? Copy (string? eventId, string? eventName, string? teamName)
					{
						// Lookup key made of the method name plus its JNI signature. The
						// signature's return type is this same class, so the Java call yields
						// another SelectLatestResultsTeam object.
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLatestResultsTeam;";
						// Same ownership rule as the constructor: three local string references
						// owned here and freed in finally.
						IntPtr native_eventId = JNIEnv.NewString (eventId);
						IntPtr native_eventName = JNIEnv.NewString (eventName);
						IntPtr native_teamName = JNIEnv.NewString (teamName);
						try {
							// Three slots, filled in the order eventId, eventName, teamName to
							// match the signature in __id.
							var __args = stackalloc JniArgumentValue [3];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							__args [2] = new JniArgumentValue (native_teamName);
							// Called nonvirtually on this instance. The receiver is only read; the
							// new values come solely from the arguments.
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
							// GetObject wraps the returned reference in a managed
							// SelectLatestResultsTeam that takes ownership of it. This peer and
							// its handle are left as they were.
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLatestResultsTeam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							// The temporaries are released even if the Java call throws. The
							// reference owned by the returned wrapper is not touched.
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_teamName);
						}
					}

					/// <summary>
					/// Static JNI binding for this class. It maps the Java class name to this
					/// managed type and resolves methods by the name and signature keys used above.
					/// The constructor, every getter and Copy all go through it.
					/// </summary>
					private static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLatestResultsTeam", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLatestResultsTeam));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']"
				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupsTeam", DoNotGenerateAcw=true)]
				public sealed partial class SelectLineupsTeam : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball
				{
					/// <summary>
					/// Raw handle of the Java class behind this binding, taken from the shared
					/// _members entry instead of being looked up again.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Hidden from the debugger and the editor. This override makes the
					/// Java.Lang.Object base use this class's _members table.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						// Returns the same static table used by all the calls in this class.
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						// ThresholdClass and ThresholdType give the base class this binding's Java
						// class and managed type, which it compares with an instance's runtime
						// type.
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						// Managed type recorded in _members when it was created with
						// typeof(SelectLineupsTeam).
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java reference without building a new Java object. The
					/// transfer value says whether the new peer takes ownership of that reference.
					/// </summary>
					internal SelectLineupsTeam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/constructor[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='AnalyticsEvent.Stats.Football.LineupsType'] and parameter[4][@type='java.lang.String']]"
					[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", "")]
					public unsafe SelectLineupsTeam (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? lineupsType, string? teamName)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Same guard as in SelectLatestResultsTeam: an already bound handle skips
						// the Java construction entirely.
						if (Handle != IntPtr.Zero)
							return;

						// Only the three strings need new local references. lineupsType is already
						// a Java-backed object, so its existing handle is passed as is.
						IntPtr native_eventId = JNIEnv.NewString (eventId);
						IntPtr native_eventName = JNIEnv.NewString (eventName);
						IntPtr native_teamName = JNIEnv.NewString (teamName);
						try {
							// Four slots in signature order: String, String, LineupsType, String.
							// teamName goes in the last slot, after lineupsType.
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							// A null lineupsType becomes a zero handle, which JNI treats as Java
							// null. Otherwise the wrapper's handle is borrowed for the call and
							// never freed here.
							__args [2] = new JniArgumentValue ((lineupsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineupsType).Handle);
							__args [3] = new JniArgumentValue (native_teamName);
							// Same two-step creation as above, with the four-parameter signature
							// that includes LineupsType.
							var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", this.GetType (), __args);
							// The peer owns the new Java object's local reference from here on.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// Must repeat the exact signature passed to StartCreateInstance.
							_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", this, __args);
						} finally {
							// Frees only the string temporaries. The handle borrowed from
							// lineupsType belongs to its wrapper.
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_teamName);
							// Slot 2 holds a bare IntPtr, so nothing else keeps the managed
							// wrapper reachable. KeepAlive stops it being collected, and its Java
							// reference released, before the Java constructor has used it.
							GC.KeepAlive (lineupsType);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='getEventId' and count(parameter)=0]"
					public unsafe string? EventId {
						[Register ("getEventId", "()Ljava/lang/String;", "")]
						get {
							// Virtual dispatch on the runtime class, then conversion to a .NET
							// string with the local reference released.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEventId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='getEventName' and count(parameter)=0]"
					public unsafe string? EventName {
						[Register ("getEventName", "()Ljava/lang/String;", "")]
						get {
							// Same path as EventId, for getEventName.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEventName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='getLineupsType' and count(parameter)=0]"
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? LineupsType {
						// Bound to getLineupsType, whose return type is an object rather than a
						// String.
						[Register ("getLineupsType", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", "")]
						get {
							// Uses GetObject instead of GetString because the Java getter returns
							// a LineupsType object. The returned local reference is handed to the
							// managed wrapper, which then owns it.
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLineupsType.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='getTeamName' and count(parameter)=0]"
					public unsafe string? TeamName {
						// Bound to getTeamName, which returns a String.
						[Register ("getTeamName", "()Ljava/lang/String;", "")]
						get {
							// Nonvirtual call, like the other non-event getters in this class.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTeamName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='component1' and count(parameter)=0]"
					[Register ("component1", "()Ljava/lang/String;", "")]
					public unsafe string? Component1 ()
					{
						// Positional accessor whose String result has the same type as the first
						// constructor parameter.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='component2' and count(parameter)=0]"
					[Register ("component2", "()Ljava/lang/String;", "")]
					public unsafe string? Component2 ()
					{
						// Positional accessor matching the second constructor parameter's type,
						// String.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='component3' and count(parameter)=0]"
					[Register ("component3", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", "")]
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? Component3 ()
					{
						// component3 returns a LineupsType, the type of the third constructor
						// parameter, so its result is wrapped with GetObject instead of converted
						// to a string.
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='component4' and count(parameter)=0]"
					[Register ("component4", "()Ljava/lang/String;", "")]
					public unsafe string? Component4 ()
					{
						// Positional accessor matching the fourth parameter's type, String, even
						// though teamName is the third local reference created in the constructor.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupsTeam']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='AnalyticsEvent.Stats.Football.LineupsType'] and parameter[4][@type='java.lang.String']]"
					[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupsTeam;", "")]
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLineupsTeam? Copy (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? lineupsType, string? teamName)
					{
						// The key's return type is SelectLineupsTeam, so Copy produces a separate
						// Java instance of this class.
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupsTeam;";
						// Strings become owned local references here, exactly as in the
						// constructor.
						IntPtr native_eventId = JNIEnv.NewString (eventId);
						IntPtr native_eventName = JNIEnv.NewString (eventName);
						IntPtr native_teamName = JNIEnv.NewString (teamName);
						try {
							// Four slots, filled in the same order as the constructor's arguments.
							var __args = stackalloc JniArgumentValue [4];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							// A null lineupsType is sent as Java null; otherwise the wrapper's
							// handle is borrowed for the call.
							__args [2] = new JniArgumentValue ((lineupsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineupsType).Handle);
							__args [3] = new JniArgumentValue (native_teamName);
							// Nonvirtual invocation of copy on this instance with the four new
							// values.
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
							// The result gets its own managed wrapper that owns the returned
							// reference, independent of this peer.
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLineupsTeam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							// Releases the three string references whether the call returned or
							// threw.
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_teamName);
							// Keeps lineupsType reachable until copy has returned, because only
							// its raw handle was placed in the argument buffer.
							GC.KeepAlive (lineupsType);
						}
					}

					/// <summary>
					/// Static binding for the SelectLineupsTeam Java class. Every member of this
					/// class resolves its Java method through it.
					/// </summary>
					private static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupsTeam", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLineupsTeam));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']"
				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupType", DoNotGenerateAcw=true)]
				public sealed partial class SelectLineupType : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball
				{
					/// <summary>
					/// Java class handle, read from this class's own _members.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Points the base class at this class's own lookup table.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						// Same static instance used by the constructor and every method below.
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						// Java class reported to the base class for comparison with an instance's
						// runtime type.
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						// Managed type from typeof(SelectLineupType), given when _members was
						// created.
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java reference with the ownership rule given by transfer.
					/// Unlike the public constructor, it never creates a Java object.
					/// </summary>
					internal SelectLineupType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/constructor[@name='AnalyticsEvent.Stats.Football.SelectLineupType' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='AnalyticsEvent.Stats.Football.LineupsType'] and parameter[4][@type='java.lang.String']]"
					[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", "")]
					public unsafe SelectLineupType (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? lineupsType, string? teamName)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// If the peer already holds a Java instance, construction is skipped so
						// only one Java object is ever bound.
						if (Handle != IntPtr.Zero)
							return;

						// Three string temporaries owned by this constructor. lineupsType needs no
						// conversion because it already has a Java handle.
						IntPtr native_eventId = JNIEnv.NewString (eventId);
						IntPtr native_eventName = JNIEnv.NewString (eventName);
						IntPtr native_teamName = JNIEnv.NewString (teamName);
						try {
							// Signature order is String, String, LineupsType, String, the same
							// parameter shape as SelectLineupsTeam but bound to a different Java
							// class.
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							// A null lineupsType maps to a zero handle; otherwise its handle is
							// borrowed, not transferred.
							__args [2] = new JniArgumentValue ((lineupsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineupsType).Handle);
							__args [3] = new JniArgumentValue (native_teamName);
							// Allocation step for this class, using its own _members and
							// this.GetType().
							var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", this.GetType (), __args);
							// Takes ownership of the new object's local reference before the
							// finish step runs.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// Completes construction with the same signature and argument buffer
							// as the start step.
							_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", this, __args);
						} finally {
							// The string references are freed on every exit path; the peer's own
							// handle stays alive.
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_teamName);
							// Keeps lineupsType's wrapper alive until both creation calls have
							// used its raw handle.
							GC.KeepAlive (lineupsType);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='getEventId' and count(parameter)=0]"
					public unsafe string? EventId {
						[Register ("getEventId", "()Ljava/lang/String;", "")]
						get {
							// Virtual dispatch for getEventId; the returned reference is converted
							// and released.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEventId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='getEventName' and count(parameter)=0]"
					public unsafe string? EventName {
						[Register ("getEventName", "()Ljava/lang/String;", "")]
						get {
							// Same for getEventName.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEventName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='getLineupsType' and count(parameter)=0]"
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? LineupsType {
						// Bound to getLineupsType, which returns the object type of the third
						// constructor parameter.
						[Register ("getLineupsType", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", "")]
						get {
							// The returned object reference is wrapped by GetObject, and the
							// wrapper takes ownership of it.
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLineupsType.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='getTeamName' and count(parameter)=0]"
					public unsafe string? TeamName {
						[Register ("getTeamName", "()Ljava/lang/String;", "")]
						get {
							// Nonvirtual call to getTeamName, converted to a .NET string.
							return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTeamName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='component1' and count(parameter)=0]"
					[Register ("component1", "()Ljava/lang/String;", "")]
					public unsafe string? Component1 ()
					{
						// component1 mirrors the first constructor parameter's type, String.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='component2' and count(parameter)=0]"
					[Register ("component2", "()Ljava/lang/String;", "")]
					public unsafe string? Component2 ()
					{
						// component2 mirrors the second constructor parameter's type, String.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='component3' and count(parameter)=0]"
					[Register ("component3", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", "")]
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? Component3 ()
					{
						// component3 returns a LineupsType, so it is wrapped like the LineupsType
						// getter.
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='component4' and count(parameter)=0]"
					[Register ("component4", "()Ljava/lang/String;", "")]
					public unsafe string? Component4 ()
					{
						// component4 returns a String, the fourth constructor parameter's type.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectLineupType']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='AnalyticsEvent.Stats.Football.LineupsType'] and parameter[4][@type='java.lang.String']]"
					[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupType;", "")]
					public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLineupType? Copy (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? lineupsType, string? teamName)
					{
						// The key names SelectLineupType as the return type, so the Java call
						// produces a new instance of this class.
						const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupType;";
						// Owned string temporaries, released in finally.
						IntPtr native_eventId = JNIEnv.NewString (eventId);
						IntPtr native_eventName = JNIEnv.NewString (eventName);
						IntPtr native_teamName = JNIEnv.NewString (teamName);
						try {
							// Four stack slots in signature order, valid only for this call.
							var __args = stackalloc JniArgumentValue [4];
							__args [0] = new JniArgumentValue (native_eventId);
							__args [1] = new JniArgumentValue (native_eventName);
							// Java null when lineupsType is null; otherwise the handle is borrowed
							// from the wrapper.
							__args [2] = new JniArgumentValue ((lineupsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineupsType).Handle);
							__args [3] = new JniArgumentValue (native_teamName);
							// Nonvirtual call of copy on this instance.
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
							// The returned reference becomes a new managed SelectLineupType that
							// owns it.
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLineupType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							// Releases the temporaries even if copy throws.
							JNIEnv.DeleteLocalRef (native_eventId);
							JNIEnv.DeleteLocalRef (native_eventName);
							JNIEnv.DeleteLocalRef (native_teamName);
							// Holds the lineupsType wrapper until copy has returned, since only
							// its handle was passed.
							GC.KeepAlive (lineupsType);
						}
					}

					/// <summary>
					/// Static binding for this Java class; every call above depends on it.
					/// </summary>
					private static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupType", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.SelectLineupType));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.SelectTableStage']"
				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectTableStage", DoNotGenerateAcw=true)]
				public sealed partial class SelectTableStage : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball
				{
					/// <summary>
					/// Declared before its users here, but used the same way: every member below
					/// resolves its Java method through it.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectTableStage", typeof (SelectTableStage));

					/// <summary>
					/// Declared non-nullable, unlike the string getters of the other classes.
					/// </summary>
					public unsafe string EventId {
						[Register ("getEventId", "()Ljava/lang/String;", "")]
						get {
							// Lookup key pairing the Java method name with its no-argument,
							// String-returning signature.
							const string __id = "getEventId.()Ljava/lang/String;";
							// Virtual dispatch on the Java object's runtime class.
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// The ! adds no runtime check. It only silences nullable warnings for
							// the value GetString returns after converting and releasing the local
							// reference.
							return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
						}
					}

					public unsafe string EventName {
						[Register ("getEventName", "()Ljava/lang/String;", "")]
						get {
							// Key for getEventName, the only other getter this class exposes.
							const string __id = "getEventName.()Ljava/lang/String;";
							// Same virtual dispatch path as EventId.
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// As with EventId, the ! affects only nullable analysis, not the
							// returned value.
							return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
						}
					}


					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						// Gives the base class this class's lookup table.
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						// Java class handle reported to the base class.
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						// Managed type recorded in _members via typeof(SelectTableStage).
						get { return _members.ManagedPeerType; }
					}

					internal static IntPtr class_ref {
						get {
							// Same Java class handle as ThresholdClass, exposed internally.
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// The only constructor in this class wraps an existing Java reference. No
					/// constructor here creates a new Java SelectTableStage, and transfer decides
					/// whether the peer owns the reference.
					/// </summary>
					internal SelectTableStage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				}
			}
		}
	}
}
