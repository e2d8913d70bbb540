/*
 * Exposes a Java enum of push-notification targets to .NET through JNI. Each static property reads
 * one enum constant from the Java class, and Entries, ValueOf and Values call the matching static
 * Java methods. Every member goes through the single _members table, which is bound to the Java
 * class by its JNI name and resolves fields and methods by name and signature. Results come back
 * as local JNI references that GetObject or JNIEnv.GetArray take over, so callers free nothing.
 * Instances are only obtained by wrapping an existing Java reference, since the one constructor
 * takes such a reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']"
	[Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget", DoNotGenerateAcw = true)]
	public sealed partial class PushNotificationTarget : Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='CATEGORY']"
		[Register ("CATEGORY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget Category {
			get {
				// Reads the static Java field on every access instead of caching it. The key joins
				// the field name and its JNI type descriptor with a dot, and GetObject wraps the
				// returned local reference in a managed peer and takes ownership of it.
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("CATEGORY.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='EPG']"
		[Register ("EPG")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget Epg {
			get {
				// The descriptor after the dot must name this exact Java class with an L prefix
				// and a trailing semicolon. If it drifts from the Java field's type, the field
				// lookup fails at run time, not at build time.
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("EPG.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='HOME']"
		[Register ("HOME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget Home {
			get {
				// TransferLocalRef makes the wrapper responsible for releasing the local reference
				// returned by the field read, so the getter itself does not need to delete it.
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("HOME.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='LIVE_TV']"
		[Register ("LIVE_TV")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget LiveTv {
			get {
				// The Java constant LIVE_TV maps to the property LiveTv. The Register attribute
				// keeps the Java name, but only the string passed to GetObjectValue decides which
				// field is read.
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("LIVE_TV.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='MY_VIDEOS']"
		[Register ("MY_VIDEOS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget MyVideos {
			get {
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("MY_VIDEOS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='PLAYER']"
		[Register ("PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget Player {
			get {
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("PLAYER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='RECORDINGS']"
		[Register ("RECORDINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget Recordings {
			get {
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("RECORDINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/field[@name='VOD_CATALOG']"
		[Register ("VOD_CATALOG")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget VodCatalog {
			get {
				// Adding a constant on the Java side needs a new property with its own name string
				// here, because nothing in this class enumerates the Java fields.
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.StaticFields.GetObjectValue ("VOD_CATALOG.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands other binding code the JNI class handle. The handle is held by _members, so
		/// callers should use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds by JNI class name, so this string must match the Java class path written with
		/// slashes. The typeof argument ties that Java class to this managed type, so lookups and
		/// peer creation agree.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget", typeof (PushNotificationTarget));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table makes instance-level lookups done by the Java.Lang.Object
			// base use this class's member cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this binding stands for, so it can tell an exact instance from a
			// managed subclass. This class is sealed, so its instances always match.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, as GetObject does in the getters above.
		/// The transfer argument says whether the wrapper takes over the reference or leaves it
		/// with the caller.
		/// </summary>
		internal PushNotificationTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				// The key names the static getEntries method together with its JNI signature. Both
				// parts must match the Java method exactly for the lookup to succeed.
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned list as IEnumEntries and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;";
			// Builds a Java string as a local reference. Its handle is the only argument passed to
			// valueOf.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The argument slot lives in a stack-allocated buffer and needs no freeing; only
				// the Java string it points to does.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's valueOf matches the constant name exactly, including case. For example,
				// "LIVE_TV" returns LiveTv, while "LiveTv" or "live_tv" makes the Java side throw,
				// and that error surfaces as an exception here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so a rejected name does not leave the Java string
				// reference behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='PushNotificationTarget']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;";
			try {
				// Java's values() returns a new array holding the constants in their Java
				// declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array of PushNotificationTarget
				// wrappers and takes over the array's local reference. The cast is needed because
				// GetArray returns an untyped Array.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget));
			} finally {
			}
		}

	}
}
