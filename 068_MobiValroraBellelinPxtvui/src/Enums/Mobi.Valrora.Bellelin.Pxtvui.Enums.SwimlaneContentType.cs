/*
 * Binds the Java enum SwimlaneContentType through seven static properties, each reading one Java
 * static field over JNI. Lookup by name goes through ValueOf and the full set through Values. Like
 * the properties, both resolve their Java member via the shared static cache and return managed
 * wrappers around the Java objects. The wrapper holds no data of its own, so every value seen in
 * managed code comes from the Java enum at the time of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType", DoNotGenerateAcw=true)]
	public sealed class SwimlaneContentType : global::Java.Lang.Enum {
		/// <summary>
		/// Shared by every member below; its lookups key on strings of the form name.signature,
		/// such as SWIMLANE_TYPE_AIRING followed by its JNI field type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType", typeof (SwimlaneContentType));

		/// <summary>
		/// Exposes the JNI class handle held by the cache; 'new' hides the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::Android.Runtime.Register ("SWIMLANE_TYPE_AIRING")]
		public static SwimlaneContentType SwimlaneTypeAiring {
			get {
				// Names the Java static field and its type signature; the six getters that follow
				// repeat these three steps with another field name.
				const string __id = "SWIMLANE_TYPE_AIRING.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field value as a SwimlaneContentType, passing ownership of the JNI
				// local reference so it is released once the wrapper is found or made.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SWIMLANE_TYPE_CHANNEL")]
		public static SwimlaneContentType SwimlaneTypeChannel {
			get {
				const string __id = "SWIMLANE_TYPE_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SWIMLANE_TYPE_PROGRAM")]
		public static SwimlaneContentType SwimlaneTypeProgram {
			get {
				const string __id = "SWIMLANE_TYPE_PROGRAM.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SWIMLANE_TYPE_RECORDING")]
		public static SwimlaneContentType SwimlaneTypeRecording {
			get {
				const string __id = "SWIMLANE_TYPE_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SWIMLANE_TYPE_SERIE")]
		public static SwimlaneContentType SwimlaneTypeSerie {
			get {
				const string __id = "SWIMLANE_TYPE_SERIE.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SWIMLANE_TYPE_SVOD")]
		public static SwimlaneContentType SwimlaneTypeSvod {
			get {
				const string __id = "SWIMLANE_TYPE_SVOD.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SWIMLANE_TYPE_TVOD")]
		public static SwimlaneContentType SwimlaneTypeTvod {
			get {
				const string __id = "SWIMLANE_TYPE_TVOD.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal, so code outside this assembly gets constants only through the properties,
		/// ValueOf or Values, never by building a wrapper from a raw handle.
		/// </summary>
		internal SwimlaneContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides report this enum's Java class and managed type, taken from the
		/// shared cache.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType ValueOf (string name)
		{
			// For example, "SWIMLANE_TYPE_SVOD" yields the same Java constant as SwimlaneTypeSvod,
			// while "SVOD" makes the Java side throw; either way the string's local reference is
			// deleted in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call produces a new managed array, so a caller may modify it without affecting
			// others; element order follows the Java enum's declaration order.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType));
		}
	}
}
