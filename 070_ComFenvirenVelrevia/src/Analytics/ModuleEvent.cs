/*
 * Managed view of the Java ModuleEvent class, a VelreViaEvent subtype, together with its Builder,
 * a Companion class and string constants. The public constructor creates the Java object: it turns
 * its three arguments into JNI local references, creates the Java instance with the matching
 * signature and adopts the returned handle. The argument references are freed in a finally block.
 * Builder is created the same way with no arguments, and its Build returns a VelreViaEvent wrapper
 * that owns the reference Java hands back. The internal constructors only wrap handles that
 * already exist.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/ModuleEvent", DoNotGenerateAcw=true)]
	public sealed partial class ModuleEvent : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent {
		/// <summary>
		/// Java class reference as resolved by _members; ThresholdClass returns the same handle.
		/// </summary>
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

		/// <summary>
		/// Used when Java already holds the object: the handle is wrapped as given and no Java
		/// constructor runs.
		/// </summary>
		internal ModuleEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent']/constructor[@name='ModuleEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe ModuleEvent (string eventId, global::System.Collections.Generic.IDictionary<string, string> @params, string name)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is attached, so construction stops and
			// no second instance is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_eventId = JNIEnv.NewString (eventId);
			// The dictionary becomes a Java Map local reference. A null eventId, params or name is
			// passed as a null reference.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Argument order must follow the JNI signature: eventId, then the params map, then
				// name.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (native__params);
				__args [2] = new JniArgumentValue (native_name);
				// Passing this.GetType() lets a managed subclass get its own Java type instead of
				// plain ModuleEvent.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", this.GetType (), __args);
				// The new local reference is handed to this peer, which takes ownership of it
				// before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// These local references are freed whether or not creation succeeded, so a failed
				// call does not leave them in the JNI frame.
				JNIEnv.DeleteLocalRef (native_eventId);
				JNIEnv.DeleteLocalRef (native__params);
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the managed dictionary reachable until the Java call that uses the map
				// made from it has finished.
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent']/field[@name='ACTION_CLICK']"
		[Register ("ACTION_CLICK")]
		public const string ActionClick = (string) "click";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent']/field[@name='MODULE_SETTINGS']"
		[Register ("MODULE_SETTINGS")]
		public const string ModuleSettings = (string) "settings";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent']/field[@name='MODULE_STATS']"
		[Register ("MODULE_STATS")]
		public const string ModuleStats = (string) "stats";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent']/field[@name='MODULE_TUTORIAL']"
		[Register ("MODULE_TUTORIAL")]
		public const string ModuleTutorial = (string) "tutorial";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent']/field[@name='PARAM_MODULE']"
		[Register ("PARAM_MODULE")]
		public const string ParamModule = (string) "module";

		/// <summary>
		/// Binds this type to its Java class name, and every member lookup and instance creation
		/// above goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/ModuleEvent", typeof (ModuleEvent));

		[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/ModuleEvent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent.Builder {
			/// <summary>
			/// Java class reference for the nested Builder; in JNI names the nested class is
			/// separated from its outer class by '$'.
			/// </summary>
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

			/// <summary>
			/// Wraps an existing Java builder handle without running a Java constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent.Builder']/constructor[@name='ModuleEvent.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in ModuleEvent's constructor: construction stops if a Java object
				// is already attached.
				if (Handle != global::System.IntPtr.Zero)
					return;

				{
					// The no-argument "()V" constructor takes no values, so a null argument
					// pointer is passed.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='ModuleEvent.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", "")]
			public override unsafe global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent Build ()
			{
				const string __id = "build.()Lcom/fenviren/velrevia/analytics/VelreViaEvent;";
				try {
					// Dispatched virtually on the Java object, so an override of build in a Java
					// subclass is the one that runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// With TransferLocalRef, the wrapper takes over the local reference that Java
					// returned.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/ModuleEvent$Builder", typeof (Builder));
		}
		[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/ModuleEvent$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion exposes no members here; it only maps the Java companion class to a
			/// managed peer type.
			/// </summary>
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

			/// <summary>
			/// The only constructor, and it is internal: it wraps a handle received from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/ModuleEvent$Companion", typeof (Companion));
		}
	}
}
