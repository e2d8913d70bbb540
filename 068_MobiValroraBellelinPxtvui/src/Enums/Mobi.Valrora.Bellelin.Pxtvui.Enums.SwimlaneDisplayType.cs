/*
 * Binds the Java enum SwimlaneDisplayType, which also implements IValueEnum. Besides the five
 * constant getters, ValueOf and Values, each constant can report an Integer through Value(). The
 * explicit IValueEnum.Value() reuses the public Value(), so code holding only the interface gets
 * the same Java Integer typed as Java.Lang.Object. All members obtain their JNI IDs from the one
 * static member cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType", DoNotGenerateAcw=true)]
	public sealed class SwimlaneDisplayType : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {
		/// <summary>
		/// Keyed by the Java class path; the fields and methods below are resolved against that
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType", typeof (SwimlaneDisplayType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::Android.Runtime.Register ("LANDSCAPE_CHANNEL")]
		public static SwimlaneDisplayType LandscapeChannel {
			get {
				// Field name plus JNI type signature; the four getters that follow swap only the
				// field name.
				const string __id = "LANDSCAPE_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LANDSCAPE_SIZE_BIG")]
		public static SwimlaneDisplayType LandscapeSizeBig {
			get {
				const string __id = "LANDSCAPE_SIZE_BIG.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LANDSCAPE_SIZE_SMALL")]
		public static SwimlaneDisplayType LandscapeSizeSmall {
			get {
				const string __id = "LANDSCAPE_SIZE_SMALL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PORTRAIT_SIZE_BIG")]
		public static SwimlaneDisplayType PortraitSizeBig {
			get {
				const string __id = "PORTRAIT_SIZE_BIG.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PORTRAIT_SIZE_SMALL")]
		public static SwimlaneDisplayType PortraitSizeSmall {
			get {
				const string __id = "PORTRAIT_SIZE_SMALL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal SwimlaneDisplayType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("value", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer Value ()
		{
			const string __id = "value.()Ljava/lang/Integer;";
			// Nonvirtual invocation runs the value() declared on the Java SwimlaneDisplayType
			// class itself rather than any override a constant body might supply.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is a boxed java.lang.Integer wrapper, and it comes back null if the Java
			// method returns null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
		{
			// Routes the interface call to the public Value() so both paths share one JNI call,
			// widening the Integer to Java.Lang.Object for the interface's return type.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Value ());
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the JNI class from the cache so the base peer logic knows which Java class this
		/// wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType ValueOf (string name)
		{
			// Name lookup is exact and case-sensitive on the Java side: "PORTRAIT_SIZE_BIG" gives
			// PortraitSizeBig and "portrait_size_big" throws; the temporary Java string is deleted
			// in finally either way.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array from values() into a new managed array, one wrapper per
			// constant, in Java declaration order.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType));
		}
	}
}
