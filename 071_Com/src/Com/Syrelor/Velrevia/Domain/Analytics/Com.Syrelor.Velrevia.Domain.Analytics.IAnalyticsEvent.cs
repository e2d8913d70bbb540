/*
 * Exposes a Java analytics-event hierarchy to .NET as JNI-backed peers: a root interface with two
 * string getters, two nested sub-interfaces that group events, and sealed classes that keep their
 * state only in Java objects. Each public constructor turns its string arguments into JNI local
 * references, has the runtime create the Java object, binds that handle to the managed peer,
 * finishes creation, and then deletes the argument references. Getters, componentN and copy calls
 * send a JNI call keyed by a name-plus-descriptor string through the class's static peer-member
 * table. They convert the returned local reference back into a managed string or peer, so no value
 * is cached on the managed side and every read crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Syrelor.Velrevia.Domain.Analytics {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent", "", "Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEventInvoker")]
	public partial interface IAnalyticsEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Read-only; the Register attribute binds this getter to the Java method getEventId with
		/// descriptor ()Ljava/lang/String; and names the connector method on the invoker type in
		/// the VelreVia.Shared.Bindings assembly.
		/// </summary>
		string EventId {
			[Register ("getEventId", "()Ljava/lang/String;", "GetGetEventIdHandler:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEventInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Bound the same way as EventId but to getEventName; the connector string must name a
		/// handler that exists on the invoker type or registration lookup fails.
		/// </summary>
		string EventName {
			[Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEventInvoker, VelreVia.Shared.Bindings")] get;
		}


		[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module", "", "Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IModuleInvoker")]
		public partial interface IModule : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent {

			[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Settings", DoNotGenerateAcw=true)]
			public sealed partial class Settings : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule {
				/// <summary>
				/// Settings is one of three IModule event classes and holds no instance fields, so
				/// its data lives in the Java object. class_ref hides the base member with new and
				/// returns the JNI class handle for AnalyticsEvent$Module$Settings, resolved
				/// through _members.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Returning this class's own table makes the inherited Java.Lang.Object machinery
				/// resolve members against AnalyticsEvent$Module$Settings instead of
				/// java.lang.Object; the attributes only hide it from the debugger and the editor.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Reports the same JNI class handle as class_ref; reading both from _members keeps
				/// them consistent.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed counterpart of ThresholdClass, taken from the same table, so here it is
				/// the Settings type.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference instead of creating a new object; transfer
				/// tells the peer whether it takes ownership of javaReference or leaves it with the
				/// caller.
				/// </summary>
				internal Settings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Keyed by the JNI class name, which must match the Register attribute on the
				/// type; it caches the method and constructor IDs that the __id strings below look
				/// up and is shared by all Settings instances.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Settings", typeof (Settings));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Settings']/constructor[@name='AnalyticsEvent.Module.Settings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Settings (string eventId, string eventName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// The base call passed IntPtr.Zero, so a non-zero handle here means the peer
					// is already bound to a Java object; returning early prevents a second Java
					// object from being created.
					if (Handle != IntPtr.Zero)
						return;


					// Both managed strings become JNI local references that must be released; the
					// finally block releases them even if creation throws.
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					// Constructor descriptor with two String parameters and a void return; the
					// order of the __args slots must follow it.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Two stack slots, so no heap allocation: slot 0 carries eventId and slot
						// 1 eventName.
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// Start returns the new Java object's reference; passing GetType() lets
						// the runtime pick the Java class that matches the managed type being
						// built.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Binding must happen before FinishCreateInstance so that call targets
						// this peer; TransferLocalRef hands the local reference to the peer, which
						// owns it from here on.
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						// Completes creation with the same descriptor and arguments, so the
						// argument references must still be alive at this point.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Only the argument references are deleted; the object's own reference now
						// belongs to the peer, and deleting it here would leave Handle dangling.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Settings']/method[@name='getEventId' and count(parameter)=0]"
				public unsafe string EventId {
					// Dispatch is through InvokeAbstractObjectMethod, so the call goes virtually
					// to whatever getEventId the Java object's runtime class provides.
					[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// GetString builds a managed copy of the Java string, and TransferLocalRef
						// releases the returned local reference; each read yields a new string.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Settings']/method[@name='getEventName' and count(parameter)=0]"
				public unsafe string EventName {
					// Follows the EventId path with the getEventName descriptor; two reads make
					// two JNI round trips.
					[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Settings']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
				public unsafe string Component1 ()
				{
					// Unlike the getters, component1 is invoked nonvirtually, so the
					// implementation in AnalyticsEvent$Module$Settings runs regardless of any
					// override.
					const string __id = "component1.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The trailing ! only silences nullable warnings; it adds no runtime null
					// check.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Settings']/method[@name='component2' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
				public unsafe string Component2 ()
				{
					// Same nonvirtual pattern as Component1, keyed by component2; the method ID is
					// cached in _members after the first lookup.
					const string __id = "component2.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Settings']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Settings;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule.Settings Copy (string eventId, string eventName)
				{
					// The descriptor's return type is AnalyticsEvent$Module$Settings, which is why
					// the result below is wrapped as Settings and not as the interface.
					const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Settings;";
					// New local references for the replacement values; the finally block frees
					// them after the call whether it returns or throws.
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// Nonvirtual call to Java copy with the two new values; the returned
						// handle is a separate Java reference from this peer's Handle.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// GetObject wraps the returned reference as a Settings peer and takes its
						// local reference; this value is computed before the finally block deletes
						// the argument references.
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule.Settings> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}

			[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Stats", DoNotGenerateAcw=true)]
			public sealed partial class Stats : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule {
				/// <summary>
				/// Stats mirrors Settings member for member but binds AnalyticsEvent$Module$Stats;
				/// its class_ref, threshold members and method IDs all come from Stats's own
				/// _members, not from Settings.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Supplies the Stats table to the base class; if it returned another class's
				/// table, method lookups would resolve against the wrong Java class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// JNI class handle of AnalyticsEvent$Module$Stats, identical to class_ref.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type recorded in the Stats table, which is typeof (Stats).
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Activation constructor; ownership of javaReference follows transfer, just as in
				/// Settings.
				/// </summary>
				internal Stats (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// One table for all Stats instances; its class-name string and the type's Register
				/// attribute must name the same Java class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Stats", typeof (Stats));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Stats']/constructor[@name='AnalyticsEvent.Module.Stats' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Stats (string eventId, string eventName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// Guards against building a second Java object for a peer whose handle was
					// already set.
					if (Handle != IntPtr.Zero)
						return;


					// Local references for the two arguments; each must be deleted once, which the
					// finally block guarantees.
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					// Same two-String constructor descriptor as Settings, resolved here against
					// the Stats class.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Slot order follows the descriptor: eventId first, eventName second.
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// Runtime-side creation for the Stats class chosen by GetType().
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// The peer owns the returned reference from this line on, so it is not in
						// the finally cleanup.
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						// Completes the Java construction, which needs __args still valid; the
						// argument references are freed only afterwards.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Cleanup of argument references only; an exception from Start or Finish
						// still reaches these lines.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Stats']/method[@name='getEventId' and count(parameter)=0]"
				public unsafe string EventId {
					// Virtual dispatch to getEventId on the Stats Java object.
					[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// Copies the Java string and releases the returned local reference in the
						// same call.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Stats']/method[@name='getEventName' and count(parameter)=0]"
				public unsafe string EventName {
					// Reads getEventName through the same virtual path; nothing is stored on the
					// managed side.
					[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Stats']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
				public unsafe string Component1 ()
				{
					// component1 on AnalyticsEvent$Module$Stats, called nonvirtually.
					const string __id = "component1.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The ! is compile-time only; a null from Java would still come through.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Stats']/method[@name='component2' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
				public unsafe string Component2 ()
				{
					// component2 on Stats, nonvirtual like component1.
					const string __id = "component2.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Stats']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Stats;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule.Stats Copy (string eventId, string eventName)
				{
					// Return descriptor names AnalyticsEvent$Module$Stats, matching the GetObject
					// type argument below.
					const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Stats;";
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// Invokes copy nonvirtually with the two fresh argument references.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// Wraps the result as a Stats peer that owns the returned local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule.Stats> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Runs after the return value is computed, so the new peer is unaffected
						// by this cleanup.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}

			[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Tutorial", DoNotGenerateAcw=true)]
			public sealed partial class Tutorial : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule {
				/// <summary>
				/// Tutorial is the third IModule class, bound to AnalyticsEvent$Module$Tutorial;
				/// its shape matches Settings and Stats, but its own _members keeps its method IDs
				/// separate.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands the Tutorial table to Java.Lang.Object so inherited operations use the
				/// Tutorial class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Same handle that class_ref returns, read from the Tutorial table.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// typeof (Tutorial), taken from the table rather than written out.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps a Java reference that already exists; transfer decides who releases it.
				/// </summary>
				internal Tutorial (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cache of JNI IDs for AnalyticsEvent$Module$Tutorial, built once when the type is
				/// first used.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Tutorial", typeof (Tutorial));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Tutorial']/constructor[@name='AnalyticsEvent.Module.Tutorial' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Tutorial (string eventId, string eventName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// A peer that is already bound keeps its existing Java object; creation is
					// skipped.
					if (Handle != IntPtr.Zero)
						return;


					// Strings converted for JNI; released in the finally block regardless of
					// outcome.
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Argument slots follow the (String, String) descriptor order.
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// Start of the two-step creation for the Tutorial class.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// SetHandle sits between Start and Finish so the finishing call targets
						// this peer.
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						// Ends creation with the same arguments; local references are still valid
						// here.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Frees only the argument references created above.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Tutorial']/method[@name='getEventId' and count(parameter)=0]"
				public unsafe string EventId {
					// getEventId, reached virtually through the Tutorial object.
					[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The returned local reference is released by GetString as it copies the
						// value.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Tutorial']/method[@name='getEventName' and count(parameter)=0]"
				public unsafe string EventName {
					// getEventName on Tutorial, fetched fresh on every access.
					[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Tutorial']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
				public unsafe string Component1 ()
				{
					// Nonvirtual component1 on AnalyticsEvent$Module$Tutorial.
					const string __id = "component1.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Tutorial']/method[@name='component2' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
				public unsafe string Component2 ()
				{
					// Nonvirtual component2; ! adds no runtime check.
					const string __id = "component2.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Module.Tutorial']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Tutorial;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule.Tutorial Copy (string eventId, string eventName)
				{
					// copy returns AnalyticsEvent$Module$Tutorial, so the result is typed as
					// Tutorial.
					const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Tutorial;";
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// The receiver is this peer; the two new values travel as local
						// references.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// GetObject produces a Tutorial peer owning the returned reference.
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IModule.Tutorial> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Argument references are released after the result has been wrapped.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}
		}

		[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector", "", "Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPeriodSelectorInvoker")]
		public partial interface IPeriodSelector : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent {

			[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$Close", DoNotGenerateAcw=true)]
			public sealed partial class Close : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IPeriodSelector {
				/// <summary>
				/// Close is one of the two IPeriodSelector event classes, bound to
				/// AnalyticsEvent$PeriodSelector$Close; like the IModule classes it takes an event
				/// ID and name and stores nothing in managed fields.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Points the base class at the Close table so member lookups use
				/// AnalyticsEvent$PeriodSelector$Close.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Close's JNI class handle, the same value class_ref returns.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type from the Close table.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Activation path for wrapping an existing Java Close object.
				/// </summary>
				internal Close (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Per-class table for AnalyticsEvent$PeriodSelector$Close, shared by every Close
				/// instance.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$Close", typeof (Close));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.Close']/constructor[@name='AnalyticsEvent.PeriodSelector.Close' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Close (string eventId, string eventName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// Early return when the peer already has a handle, so no duplicate Java object
					// is made.
					if (Handle != IntPtr.Zero)
						return;


					// JNI local references for both strings; the finally block deletes them.
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Two stack slots matching the two-String constructor.
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// Creates the Java Close object for the runtime type.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Binds and takes ownership of the new reference before construction
						// finishes.
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						// Finishes construction; the arguments must not be freed before this.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Argument cleanup, reached on success and on exception.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.Close']/method[@name='getEventId' and count(parameter)=0]"
				public unsafe string EventId {
					// Virtual getEventId on the Close object.
					[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// Managed copy of the Java string; the local reference is released.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.Close']/method[@name='getEventName' and count(parameter)=0]"
				public unsafe string EventName {
					// getEventName, virtual, with no managed caching.
					[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.Close']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
				public unsafe string Component1 ()
				{
					// component1 on Close, invoked nonvirtually.
					const string __id = "component1.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.Close']/method[@name='component2' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
				public unsafe string Component2 ()
				{
					// component2 on Close, invoked nonvirtually.
					const string __id = "component2.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.Close']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$Close;", "")]
				public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IPeriodSelector.Close Copy (string eventId, string eventName)
				{
					// Descriptor returns AnalyticsEvent$PeriodSelector$Close, matching the wrapper
					// type below.
					const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$Close;";
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						// Nonvirtual copy with the replacement ID and name.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// New Close peer that owns the returned local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IPeriodSelector.Close> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Frees the argument references after the result is built.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
					}
				}

			}

			[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$SelectPeriod", DoNotGenerateAcw=true)]
			public sealed partial class SelectPeriod : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IPeriodSelector {
				/// <summary>
				/// SelectPeriod declares its table before class_ref, but class_ref is a property
				/// read at call time, so this order changes nothing. The class carries a third
				/// value, periodName, besides the event ID and name.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$SelectPeriod", typeof (SelectPeriod));
				/// <summary>
				/// JNI class handle of AnalyticsEvent$PeriodSelector$SelectPeriod.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Supplies the SelectPeriod table to the inherited members.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Same handle as class_ref, from the SelectPeriod table.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// typeof (SelectPeriod), read from the table.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps a Java SelectPeriod reference that already exists, with ownership set by
				/// transfer.
				/// </summary>
				internal SelectPeriod (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.SelectPeriod']/constructor[@name='AnalyticsEvent.PeriodSelector.SelectPeriod' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe SelectPeriod (string eventId, string eventName, string periodName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when this peer is already bound to a Java object.
					if (Handle != IntPtr.Zero)
						return;


					// Three local references this time, one per string argument; all three are
					// deleted in the finally block.
					var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
					var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
					var native_periodName = global::Android.Runtime.JNIEnv.NewString (periodName);
					// Constructor descriptor with three String parameters; slot 2 carries
					// periodName.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Three slots, indexed 0 to 2, in descriptor order: eventId, eventName,
						// periodName.
						var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
						__args [1] = new global::Java.Interop.JniArgumentValue (native_eventName);
						__args [2] = new global::Java.Interop.JniArgumentValue (native_periodName);
						// Creation for SelectPeriod uses the three-String constructor ID from the
						// table.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// The peer takes the new object's local reference before the finishing
						// call.
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						// Completes construction with all three arguments still alive.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Every reference created above is released here, including periodName's.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_periodName);
					}
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.SelectPeriod']/method[@name='getEventId' and count(parameter)=0]"
				public unsafe string EventId {
					// Virtual getEventId on SelectPeriod, as in the other event classes.
					[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// Copies the string and releases the returned reference.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.SelectPeriod']/method[@name='getEventName' and count(parameter)=0]"
				public unsafe string EventName {
					// getEventName, virtual, read fresh on each access.
					[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getEventName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.SelectPeriod']/method[@name='getPeriodName' and count(parameter)=0]"
				public unsafe string PeriodName {
					// PeriodName is bound only on this class, not on the interfaces, and is called
					// nonvirtually, unlike EventId and EventName, which go through abstract
					// dispatch.
					[global::Android.Runtime.Register ("getPeriodName", "()Ljava/lang/String;", "")]
					get {

						const string __id = "getPeriodName.()Ljava/lang/String;";

						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// Converts the Java period name to a managed string and releases its local
						// reference.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.SelectPeriod']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
				public unsafe string Component1 ()
				{
					// Nonvirtual component1 on AnalyticsEvent$PeriodSelector$SelectPeriod.
					const string __id = "component1.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.PeriodSelector.SelectPeriod']/method[@name='component2' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
				public unsafe string Component2 ()
				{
					// Nonvirtual component2; the ! suppresses the nullable warning only.
					const string __id = "component2.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}

			}
		}
	}
}
#pragma warning restore 1591
