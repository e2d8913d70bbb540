/*
 * Binds the Java enum TabBarType. Five constant properties read Java static fields, and each
 * constant exposes three int getters: IconResource, LabelResource and NavigationId. These getters
 * are fetched from Java on every access, with no managed caching. ValueOf and Values reach the
 * enum's static methods, and every member resolves its JNI ID through the one static cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/TabBarType", DoNotGenerateAcw=true)]
	public sealed class TabBarType : global::Java.Lang.Enum {
		/// <summary>
		/// One cache per type, keyed by Java member name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/TabBarType", typeof (TabBarType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::Android.Runtime.Register ("HOME")]
		public static TabBarType Home {
			get {
				// Field HOME of type TabBarType; Livetv, Myvideos, Recordings and Tvguide use the
				// same read with their own field names.
				const string __id = "HOME.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LIVETV")]
		public static TabBarType Livetv {
			get {
				const string __id = "LIVETV.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MYVIDEOS")]
		public static TabBarType Myvideos {
			get {
				const string __id = "MYVIDEOS.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RECORDINGS")]
		public static TabBarType Recordings {
			get {
				const string __id = "RECORDINGS.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TVGUIDE")]
		public static TabBarType Tvguide {
			get {
				const string __id = "TVGUIDE.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal TabBarType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int IconResource {
			[global::Android.Runtime.Register ("getIconResource", "()I", "")]
			get {
				const string __id = "getIconResource.()I";
				// Virtual JNI call, so if a Java constant overrides getIconResource, that
				// override's value is returned; the int passes through unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int LabelResource {
			[global::Android.Runtime.Register ("getLabelResource", "()I", "")]
			get {
				const string __id = "getLabelResource.()I";
				// Same virtual call pattern as IconResource, here for getLabelResource; every read
				// crosses JNI again, so reads in a tight loop each pay that cost.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int NavigationId {
			[global::Android.Runtime.Register ("getNavigationId", "()I", "")]
			get {
				const string __id = "getNavigationId.()I";
				// Reads getNavigationId from the Java constant on every access; nothing is stored
				// in the wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold overrides supply this enum's Java class and managed type, from the cache,
		/// to the base peer machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType ValueOf (string name)
		{
			// The name is marshalled to a Java string whose local reference the finally block
			// deletes; ValueOf("HOME") gives Home, while a name with no matching constant throws
			// from Java.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a fresh TabBarType[] from the Java array and releases its local
			// reference; element order is the Java declaration order.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType));
		}
	}
}
