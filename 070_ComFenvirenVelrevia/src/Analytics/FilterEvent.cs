/*
 * Lets managed code create a Java filter event from an action, an event id, a string map and a
 * name, and wraps the nested Java Builder and Companion classes. Every type looks up its Java
 * class in its own static peer-member table and makes all JNI calls through it. The constants hold
 * three action strings (close, confirm, select) and two parameter keys (filter, team). Events are
 * made either directly through the four-argument constructor or through the Builder, whose Build
 * returns the base event type rather than FilterEvent.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/FilterEvent", DoNotGenerateAcw=true)]
	public sealed class FilterEvent : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent']/field[@name='ACTION_CLOSE']"
		[Register ("ACTION_CLOSE")]
		public const string ActionClose = (string) "close";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent']/field[@name='ACTION_CONFIRM']"
		[Register ("ACTION_CONFIRM")]
		public const string ActionConfirm = (string) "confirm";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent']/field[@name='ACTION_SELECT']"
		[Register ("ACTION_SELECT")]
		public const string ActionSelect = (string) "select";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent']/field[@name='PARAM_FILTER']"
		[Register ("PARAM_FILTER")]
		public const string ParamFilter = (string) "filter";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent']/field[@name='PARAM_TEAM']"
		[Register ("PARAM_TEAM")]
		public const string ParamTeam = (string) "team";

		/// <summary>
		/// Peer-member table tied to the Java class name given here. All handle lookups,
		/// constructor calls and the type properties below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/FilterEvent", typeof (FilterEvent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes inherited Java.Lang.Object calls resolve against this Java class rather than the
		/// parent event class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type that the base runtime uses to identify this exact binding
		/// type; both come from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; the transfer value decides who owns the
		/// passed reference.
		/// </summary>
		internal FilterEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent']/constructor[@name='FilterEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe FilterEvent (string action, string eventId, global::System.Collections.Generic.IDictionary<string, string> @params, string name)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached, creating another one would leave a second
			// Java instance behind, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings and the map each become a JNI local reference that must be freed;
			// the finally block below does that.
			IntPtr native_action = JNIEnv.NewString (action);
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			// The dictionary is turned into a java.util.Map reference to match the Map in the
			// third position of the signature.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The order must match the signature string: action, eventId, Map, name. For
				// example, slot 2 must hold the Map handle, because the signature expects
				// java.util.Map there.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_eventId);
				__args [2] = new JniArgumentValue (native_params);
				__args [3] = new JniArgumentValue (native_name);
				// Creates the Java object for this instance's runtime type. SetHandle has to run
				// before the finish call so that the finish call acts on this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new reference, which makes Handle non-zero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary local references whether or not construction succeeded,
				// so repeated construction does not exhaust the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_action);
				JNIEnv.DeleteLocalRef (native_eventId);
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_name);
				// Prevents the managed dictionary from being collected while its converted Map was
				// still in use by the native calls.
				GC.KeepAlive (@params);
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent.Builder']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/FilterEvent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent.Builder {

			/// <summary>
			/// Table for the nested Builder Java class, named with the $ separator after the outer
			/// class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/FilterEvent$Builder", typeof (Builder));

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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent.Builder']/constructor[@name='FilterEvent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a Java builder is already attached, so a second one is not created.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor passes null instead of an argument buffer to both
				// the start and the finish call.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", "")]
			public override unsafe global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent Build ()
			{
				// Invokes the Java build method virtually and wraps the local reference it
				// returns, taking ownership of it. The declared type is the base event, so callers
				// must cast to get a FilterEvent.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='FilterEvent.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/FilterEvent$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion declares nothing beyond wrapping an existing handle; managed code cannot
			/// create one directly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/FilterEvent$Companion", typeof (Companion));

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
