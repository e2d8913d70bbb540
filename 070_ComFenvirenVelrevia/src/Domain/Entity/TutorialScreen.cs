/*
 * Wraps the Java enum TutorialScreen, whose constants name the screens a tutorial can show. Each
 * static property reads the matching static field of the Java enum through JNI and returns it as a
 * managed TutorialScreen. ValueOf and Values expose the Java enum's standard lookup by name and
 * its list of constants. Every access crosses JNI, and no constant is cached on the .NET side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity {
	/// <summary>
	///   <para>All possible screens for tutorial.</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/entity/TutorialScreen</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/TutorialScreen", DoNotGenerateAcw=true)]
	public sealed partial class TutorialScreen : global::Java.Lang.Enum {
		/// <summary>
		/// Member lookup table for the Java enum class; both static fields and static methods are
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/TutorialScreen", typeof (TutorialScreen));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TutorialScreen); }
		}

		/// <summary>
		/// Used by GetObject to wrap an enum constant reference returned from Java.
		/// </summary>
		internal TutorialScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		///   <para>- Shows Filter and its several actions</para>
		/// </summary>
		/// <java-name>FILTER</java-name>
		[Register ("FILTER")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen Filter {
			// GetObjectValue reads the static FILTER field by name and type signature, and
			// GetObject wraps it, taking ownership of the local reference. A Java enum holds one
			// object per constant, so two reads of this property compared with Equals refer to the
			// same Java object.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("FILTER.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>- Shows Velrevia logo with appropriate text</para>
		/// </summary>
		/// <java-name>INTRO</java-name>
		[Register ("INTRO")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen Intro {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("INTRO.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>- Shows multicam and its several actions</para>
		/// </summary>
		/// <java-name>MULTICAM</java-name>
		[Register ("MULTICAM")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen Multicam {
			get {
				// Same path as Filter; only the field name in the lookup string differs.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("MULTICAM.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>- Shows periods and current one</para>
		/// </summary>
		/// <java-name>PERIOD</java-name>
		[Register ("PERIOD")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen Period {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("PERIOD.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>- Shows match info and its statistics</para>
		/// </summary>
		/// <java-name>STATS</java-name>
		[Register ("STATS")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen Stats {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("STATS.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>- Shows Timewheel and its actions</para>
		/// </summary>
		/// <java-name>TIMEWHEEL</java-name>
		[Register ("TIMEWHEEL")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen Timewheel {
			get {
				// The field name in the lookup string must match the Java constant name exactly,
				// for example TIMEWHEEL for this property.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("TIMEWHEEL.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>VIDEO_LIVE_NAVIGATION</java-name>
		[Register ("VIDEO_LIVE_NAVIGATION")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen VideoLiveNavigation {
			get {
				// The lookup string pairs the Java field name with its type signature. If either
				// is renamed on the Java side, this read fails at run time, not at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("VIDEO_LIVE_NAVIGATION.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>VIDEO_VOD_NAVIGATION</java-name>
		[Register ("VIDEO_VOD_NAVIGATION")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen VideoVodNavigation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (_members.StaticFields.GetObjectValue ("VIDEO_VOD_NAVIGATION.Lcom/fenviren/velrevia/domain/entity/TutorialScreen;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='TutorialScreen']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/TutorialScreen;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen ValueOf (string p0)
		{
			// p0 is the constant's exact Java name, such as "MULTICAM" for Multicam. It becomes a
			// local Java string that is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call to the Java valueOf. As with any Java enum, a name that matches no
				// constant makes it throw IllegalArgumentException, which reaches .NET as an
				// exception from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/TutorialScreen;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='TutorialScreen']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/TutorialScreen;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen[] Values ()
		{
			// Calls the static Java values method and converts the returned Java array into a
			// TutorialScreen array. The array holds one managed wrapper per constant, in the Java
			// enum's declaration order.
			return (global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenviren/velrevia/domain/entity/TutorialScreen;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen));
		}

	}
}
