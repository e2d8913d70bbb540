/*
 * Exposes a Java enum of fourteen module constants to managed code; these are the values that
 * PlayerConfiguration takes and returns as its module set. Every constant property, ValueOf and
 * Values resolve through the one static _members table, either reading a static field or calling a
 * static method named by a name-and-type string. Nothing is cached: each property read goes back
 * through JNI and wraps the Java constant again.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/VelreViaModule", DoNotGenerateAcw=true)]
	public sealed partial class VelreViaModule : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='CHAT']"
		[Register ("CHAT")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Chat {
			get {
				// The text before the dot is the Java field name, and the text after it is the
				// field's JNI type, which is this enum's own class. Both must match the Java side
				// or the lookup fails; TransferLocalRef lets the wrapper take over the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("CHAT.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='DVR']"
		[Register ("DVR")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Dvr {
			get {
				// Same lookup as Chat, using the DVR field. Only the field name inside the string
				// is looked up; the managed property name plays no part.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("DVR.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='LIKE']"
		[Register ("LIKE")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Like {
			get {
				// Read through _members.StaticFields as a static object field, so no instance of
				// the class is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("LIKE.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='MARKERS']"
		[Register ("MARKERS")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Markers {
			get {
				// Not the same as PlayerConfiguration.Markers, which returns a list; this property
				// is a single enum constant.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("MARKERS.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='MULTICAM']"
		[Register ("MULTICAM")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Multicam {
			get {
				// Same static field lookup as the constants above, using the MULTICAM field.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("MULTICAM.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='SETTINGS']"
		[Register ("SETTINGS")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Settings {
			get {
				// Same static field lookup, using the SETTINGS field.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("SETTINGS.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='SHARE']"
		[Register ("SHARE")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Share {
			get {
				// Like every constant here, it goes through GetObject with TransferLocalRef, so
				// the caller does not manage the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("SHARE.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='STATS']"
		[Register ("STATS")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Stats {
			get {
				// STATS and the STATS_ fields below are separate constants. The shared prefix has
				// no meaning in this code, because each is looked up by its full field name.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("STATS.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='STATS_GAME']"
		[Register ("STATS_GAME")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule StatsGame {
			get {
				// The underscore stays in the lookup string even though the managed name drops it;
				// the string, not the property name, must match Java.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("STATS_GAME.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='STATS_LINEUP']"
		[Register ("STATS_LINEUP")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule StatsLineup {
			get {
				// The lookup string must name STATS_LINEUP exactly; any other spelling fails to
				// resolve the field.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("STATS_LINEUP.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='STATS_LINEUP_MAP']"
		[Register ("STATS_LINEUP_MAP")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule StatsLineupMap {
			get {
				// The longest field name here; it is matched as the whole STATS_LINEUP_MAP string,
				// separately from STATS_LINEUP.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain. Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("STATS_LINEUP_MAP.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='STATS_RESULTS']"
		[Register ("STATS_RESULTS")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule StatsResults {
			get {
				// Same static field lookup, using the STATS_RESULTS field.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("STATS_RESULTS.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='STATS_STANDINGS']"
		[Register ("STATS_STANDINGS")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule StatsStandings {
			get {
				// Same static field lookup, using the STATS_STANDINGS field.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("STATS_STANDINGS.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/field[@name='TUTORIAL']"
		[Register ("TUTORIAL")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule Tutorial {
			get {
				// Reads the field on every access like the others, so repeated reads repeat the
				// JNI lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (_members.StaticFields.GetObjectValue ("TUTORIAL.Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The Java class handle from _members, also returned by ThresholdClass for the base class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference, such as one returned by a field read, ValueOf or
		/// Values.
		/// </summary>
		internal VelreViaModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Static member table bound to the Java enum's class name; all field reads and static
		/// calls above and below resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/VelreViaModule", typeof (VelreViaModule));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule ValueOf (string p0)
		{
			// The argument, for example "CHAT", is sent as a local Java string that the finally
			// deletes. A name matching no constant makes the Java enum's valueOf throw, and the
			// exception surfaces from this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='VelreViaModule']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule[] Values ()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/entity/event/VelreViaModule;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of wrappers from the returned Java array, in the
				// order values() returns, and takes over the array's local reference.
				return (global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule));
			} finally {
			}
		}

	}
}
