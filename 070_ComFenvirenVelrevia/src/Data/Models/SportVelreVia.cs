/*
 * Wraps a Java object that describes a sport by four strings: id, timeline type, periods and name.
 * The constructor turns each string into a JNI local reference, creates the Java instance in two
 * steps, and frees all four references in a finally block. Because every argument is a string and
 * no wrapper's handle is passed, no GC.KeepAlive is needed. The four getters call their Java
 * counterparts non-virtually and copy the results into managed strings. The PERIODS_* and
 * TIMELINE_TYPE_* constants mirror Java static string fields, and the nested Companion holds only
 * peer plumbing.
 */
using Android.Runtime;
using Com.Fenviren.Velrevia.Data.Models;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace Com.Fenviren.Velrevia.Data.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/SportVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class SportVelreVia : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/field[@name='PERIODS_MULTIPLE']"
		[Register ("PERIODS_MULTIPLE")]
		public const string PeriodsMultiple = (string) "multiple";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/field[@name='PERIODS_NO_PERIODS']"
		[Register ("PERIODS_NO_PERIODS")]
		public const string PeriodsNoPeriods = (string) "none";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/field[@name='TIMELINE_TYPE_DOUBLE']"
		[Register ("TIMELINE_TYPE_DOUBLE")]
		public const string TimelineTypeDouble = (string) "double";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/field[@name='TIMELINE_TYPE_SINGLE']"
		[Register ("TIMELINE_TYPE_SINGLE")]
		public const string TimelineTypeSingle = (string) "single";

		/// <summary>
		/// Hides the base class_ref with the JNI class handle of SportVelreVia, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this class's JNI type and method table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType come from the same _members, so the JNI class and the
		/// managed type they report always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java instance, for example one returned
		/// by PlayerConfigurationVelreVia.Sport through GetObject.
		/// </summary>
		internal SportVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every Java member used in this class is resolved through this table by exact signature
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/SportVelreVia", typeof (SportVelreVia));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/constructor[@name='SportVelreVia' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SportVelreVia (string? id, string timelineType, string? periods, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Four local references owned by this method; id and periods are nullable, while
			// timelineType and name are declared non-nullable.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_timelineType = JNIEnv.NewString (timelineType);
			IntPtr native_periods = JNIEnv.NewString (periods);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Four slots, in signature order: id, timelineType, periods, name; since all four
				// are strings, a swap would not fail on type, it would silently exchange values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_timelineType);
				__args [2] = new JniArgumentValue (native_periods);
				__args [3] = new JniArgumentValue (native_name);
				// StartCreateInstance returns the new Java object, and FinishCreateInstance then
				// completes it with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Ownership of the local reference moves to the wrapper before
				// FinishCreateInstance runs, because that call needs a valid Handle on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees all four string references even when construction throws; no wrapper
				// handles were passed, so nothing else has to be kept alive.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_timelineType);
				JNIEnv.DeleteLocalRef (native_periods);
				JNIEnv.DeleteLocalRef (native_name);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			// Non-virtual call to getId; the string is copied to managed memory and the returned
			// reference is freed.
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			// Typed nullable here, although the constructor's name parameter is declared
			// non-nullable.
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/method[@name='getPeriods' and count(parameter)=0]"
		public unsafe string? Periods {
			// PeriodsMultiple and PeriodsNoPeriods hold the named string values; any other string
			// is returned unchanged.
			[Register ("getPeriods", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPeriods.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia']/method[@name='getTimelineType' and count(parameter)=0]"
		public unsafe string? TimelineType {
			// TimelineTypeSingle and TimelineTypeDouble hold the named string values; the result
			// is a plain string, so matching it against them is a string comparison.
			[Register ("getTimelineType", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTimelineType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='SportVelreVia.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/SportVelreVia$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion repeats the peer plumbing for its own $Companion Java class and declares
			/// no members of its own.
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
			/// No public constructor; a Companion wrapper only comes from wrapping an existing Java
			/// instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by the $Companion class name, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/SportVelreVia$Companion", typeof (Companion));
		}

	}
}
