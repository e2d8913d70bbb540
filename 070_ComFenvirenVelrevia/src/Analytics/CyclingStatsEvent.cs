/*
 * Wraps a Java event class so managed code can create one from an action, an event id, a
 * string-to-string map and a name. It also wraps the nested Java Builder and Companion classes.
 * Each of these types resolves its Java class through its own static peer-member table, and every
 * construction and method call crosses JNI through that table. The string constants are fixed keys
 * and values for this event. The nationality pair and the team pair carry identical strings as
 * action and as parameter, so the value alone does not show which role it was passed for. Build on
 * the Builder is declared to return the base event type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/CyclingStatsEvent", DoNotGenerateAcw=true)]
	public sealed class CyclingStatsEvent : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='ACTION_FILTER_NATIONALITY']"
		[Register ("ACTION_FILTER_NATIONALITY")]
		public const string ActionFilterNationality = (string) "nationality";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='ACTION_FILTER_TEAM']"
		[Register ("ACTION_FILTER_TEAM")]
		public const string ActionFilterTeam = (string) "team";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='ACTION_TAB_GENERAL']"
		[Register ("ACTION_TAB_GENERAL")]
		public const string ActionTabGeneral = (string) "tab_general_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='ACTION_TAB_STAGE']"
		[Register ("ACTION_TAB_STAGE")]
		public const string ActionTabStage = (string) "tab_stage";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='PARAM_NATIONALITY']"
		[Register ("PARAM_NATIONALITY")]
		public const string ParamNationality = (string) "nationality";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='PARAM_PAGE_GENERAL']"
		[Register ("PARAM_PAGE_GENERAL")]
		public const string ParamPageGeneral = (string) "general_type_page";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='PARAM_STAGE_NAME']"
		[Register ("PARAM_STAGE_NAME")]
		public const string ParamStageName = (string) "stage_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/field[@name='PARAM_TEAM']"
		[Register ("PARAM_TEAM")]
		public const string ParamTeam = (string) "team";

		/// <summary>
		/// Binds this type to the Java class named here. Every handle lookup and constructor call
		/// below goes through this table, so the name must match the Java class this wrapper stands
		/// for.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/CyclingStatsEvent", typeof (CyclingStatsEvent));

		/// <summary>
		/// Raw JNI class handle, read from the peer-member table on each access rather than stored
		/// in this class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's table, so inherited calls resolve against
		/// this Java class instead of the parent event class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base runtime uses to recognize this exact binding type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from the same table and so always
		/// describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal CyclingStatsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent']/constructor[@name='CyclingStatsEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe CyclingStatsEvent (string action, string eventId, global::System.Collections.Generic.IDictionary<string, string> @params, string name)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so the steps below, which
			// create and attach a new one, are skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference. These are temporary, and all four are
			// released in the finally block.
			IntPtr native_action = JNIEnv.NewString (action);
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			// Converts the dictionary into a java.util.Map local reference, because the third slot
			// of the Java constructor signature expects a Map.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Slots must follow the signature order: 0 action, 1 eventId, 2 the Map, 3 name.
				// Swapping the two leading strings would still be accepted, but each value would
				// reach the other parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_eventId);
				__args [2] = new JniArgumentValue (native_params);
				__args [3] = new JniArgumentValue (native_name);
				// Starts creating the Java object for this instance's runtime type with the
				// four-argument signature. The handle must be attached before FinishCreateInstance
				// runs against this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Attaches the new reference and hands ownership of it to this wrapper; from here
				// on Handle is non-zero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation with the same signature and arguments that were
				// passed to the start call.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// The temporary local references are not needed once the calls return. Freeing
				// them keeps the JNI local-reference table from filling, and the finally block
				// does this even when construction throws.
				JNIEnv.DeleteLocalRef (native_action);
				JNIEnv.DeleteLocalRef (native_eventId);
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the managed dictionary reachable until the native calls that used its
				// converted Map have finished.
				GC.KeepAlive (@params);
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent.Builder']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/CyclingStatsEvent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent.Builder {

			/// <summary>
			/// Separate table for the nested Builder Java class, whose JNI name uses the $
			/// separator after the outer class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/CyclingStatsEvent$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent.Builder']/constructor[@name='CyclingStatsEvent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java builder is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// The zero-argument constructor needs no argument buffer, so null is passed in its
				// place, here and in the finish call.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", "")]
			public override unsafe global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent Build ()
			{
				// Calls the Java build method through virtual dispatch, then wraps the returned
				// local reference and takes ownership of it. The result is typed as the base
				// event, so a caller that needs this class must check or cast it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='CyclingStatsEvent.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/CyclingStatsEvent$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion has no public constructor and no members of its own here. It can only wrap
			/// a handle that already exists, through the internal constructor below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/CyclingStatsEvent$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
