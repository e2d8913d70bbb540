/*
 * Wraps a Java object holding a player payload: an assets URL string, a WowzaConfigVelreVia
 * wrapper, and a map from strings to Java Integer objects. The constructor converts the string and
 * the map into temporary JNI local references, passes the wowza wrapper by its existing handle,
 * creates the Java instance in two steps, and then frees the temporaries. The three getters call
 * the matching Java getters and convert each result back into a managed value. The MODULE_*
 * constants mirror Java static string fields, and the nested Companion holds only peer plumbing.
 */
using Android.Runtime;
using Com.Fenviren.Velrevia.Data.Models;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;

namespace Com.Fenviren.Velrevia.Data.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/PlayerPayloadVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class PlayerPayloadVelreVia : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_CHAT']"
		[Register ("MODULE_CHAT")]
		public const string ModuleChat = (string) "MOBILE_CHAT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_DVR']"
		[Register ("MODULE_DVR")]
		public const string ModuleDvr = (string) "DVR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_LIKE']"
		[Register ("MODULE_LIKE")]
		public const string ModuleLike = (string) "LIKE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_MARKERS']"
		[Register ("MODULE_MARKERS")]
		public const string ModuleMarkers = (string) "MARKERS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_MULTICAM']"
		[Register ("MODULE_MULTICAM")]
		public const string ModuleMulticam = (string) "MULTICAM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_SETTINGS']"
		[Register ("MODULE_SETTINGS")]
		public const string ModuleSettings = (string) "SETTINGS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_SHARE']"
		[Register ("MODULE_SHARE")]
		public const string ModuleShare = (string) "SHARE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_STATS']"
		[Register ("MODULE_STATS")]
		public const string ModuleStats = (string) "STATS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_STATS_GAME']"
		[Register ("MODULE_STATS_GAME")]
		public const string ModuleStatsGame = (string) "STATS_GAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_STATS_LINEUP']"
		[Register ("MODULE_STATS_LINEUP")]
		public const string ModuleStatsLineup = (string) "STATS_LINEUP";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_STATS_LINEUP_MAP']"
		[Register ("MODULE_STATS_LINEUP_MAP")]
		public const string ModuleStatsLineupMap = (string) "STATS_LINEUP_MAP";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_STATS_RESULT']"
		[Register ("MODULE_STATS_RESULT")]
		public const string ModuleStatsResult = (string) "STATS_RESULTS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_STATS_STANDINGS']"
		[Register ("MODULE_STATS_STANDINGS")]
		public const string ModuleStatsStandings = (string) "STATS_STANDINGS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/field[@name='MODULE_TUTORIAL']"
		[Register ("MODULE_TUTORIAL")]
		public const string ModuleTutorial = (string) "TUTORIAL";

		/// <summary>
		/// Hides the base class_ref with the JNI class handle of PlayerPayloadVelreVia, taken from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the Java.Lang.Object base use this class's JNI type
		/// and method table for every lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, so the JNI class and the managed
		/// type they report always belong together.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java instance; it never creates a new
		/// one.
		/// </summary>
		internal PlayerPayloadVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The constructor and the getters resolve their Java members through this table by exact
		/// signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/PlayerPayloadVelreVia", typeof (PlayerPayloadVelreVia));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/constructor[@name='PlayerPayloadVelreVia' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fenviren.velrevia.data.models.WowzaConfigVelreVia'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Integer&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/fenviren/velrevia/data/models/WowzaConfigVelreVia;Ljava/util/Map;)V", "")]
		public unsafe PlayerPayloadVelreVia (string assetsUrl, global::Com.Fenviren.Velrevia.Data.Models.WowzaConfigVelreVia wowza, global::System.Collections.Generic.IDictionary<string?, global::Java.Lang.Integer?> modules) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so that a second one is
			// never created.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference owned by this method and freed in the finally block.
			IntPtr native_assetsUrl = JNIEnv.NewString (assetsUrl);
			// The dictionary becomes a local reference to a Java map; its keys are typed string?
			// and its values Integer?, so the managed type permits null entries.
			IntPtr native_modules = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (modules);
			try {
				// Three slots, in the order of the JNI signature: assetsUrl, wowza, modules.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_assetsUrl);
				// Although wowza is declared non-nullable, a null still maps to IntPtr.Zero here
				// and is not rejected on the managed side.
				__args [1] = new JniArgumentValue ((wowza == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wowza).Handle);
				__args [2] = new JniArgumentValue (native_modules);
				// Two-step creation: StartCreateInstance returns the new Java object, and
				// FinishCreateInstance completes it with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fenviren/velrevia/data/models/WowzaConfigVelreVia;Ljava/util/Map;)V", GetType (), __args);
				// The wrapper takes ownership of the returned local reference; this must come
				// before FinishCreateInstance, which needs a valid Handle on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fenviren/velrevia/data/models/WowzaConfigVelreVia;Ljava/util/Map;)V", this, __args);
			} finally {
				// Frees both local references even when construction throws.
				JNIEnv.DeleteLocalRef (native_assetsUrl);
				JNIEnv.DeleteLocalRef (native_modules);
				// Keeps wowza alive because only its raw handle was passed, and keeps modules
				// alive until the Java constructor has returned.
				GC.KeepAlive (wowza);
				GC.KeepAlive (modules);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/method[@name='getAssetsUrl' and count(parameter)=0]"
		public unsafe string AssetsUrl {
			[Register ("getAssetsUrl", "()Ljava/lang/String;", "")]
			get {
				// Non-virtual call to getAssetsUrl; the ! asserts a non-null result without any
				// check at run time.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAssetsUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/method[@name='getModules' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string?, global::Java.Lang.Integer?> Modules {
			[Register ("getModules", "()Ljava/util/Map;", "")]
			get {
				// The Java map is wrapped as a dictionary with string keys and Java Integer values
				// rather than int; each read makes a new JNI call.
				return JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getModules.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia']/method[@name='getWowza' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.WowzaConfigVelreVia Wowza {
			[Register ("getWowza", "()Lcom/fenviren/velrevia/data/models/WowzaConfigVelreVia;", "")]
			get {
				// GetObject maps the returned reference to a WowzaConfigVelreVia wrapper; the !
				// only silences the nullable warning.
				return GetObject<global::Com.Fenviren.Velrevia.Data.Models.WowzaConfigVelreVia> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWowza.()Lcom/fenviren/velrevia/data/models/WowzaConfigVelreVia;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerPayloadVelreVia.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/PlayerPayloadVelreVia$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion repeats the peer plumbing for its own $Companion Java class and adds no
			/// members.
			/// </summary>
			internal new static IntPtr class_ref {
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

			/// <summary>
			/// No public constructor, so a Companion wrapper is only created around an existing
			/// Java instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate table keyed by the $Companion class name, so its lookups do not resolve
			/// against the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/PlayerPayloadVelreVia$Companion", typeof (Companion));
		}

	}
}
