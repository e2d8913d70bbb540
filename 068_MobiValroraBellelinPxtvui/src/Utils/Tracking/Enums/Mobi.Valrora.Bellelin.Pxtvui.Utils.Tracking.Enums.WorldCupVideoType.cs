/*
 * Gives C# access to a Java enum with two exposed constants, MATCH and VIDEO, along with lookup by
 * name, the full list and each constant's string value. Members are resolved through the static
 * _members table by name and JNI signature. Each returned local reference is freed by the call
 * that wraps it. Through IValueEnum, the value comes back as a Java string object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType", DoNotGenerateAcw=true)]
	public sealed class WorldCupVideoType : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

		internal static new IntPtr class_ref {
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

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType", typeof (WorldCupVideoType));

		/// <summary>
		/// Only adopts a Java constant that already exists; the transfer flag tells the wrapper
		/// whether to take over the handle.
		/// </summary>
		internal WorldCupVideoType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			// value() is invoked virtually on the Java object, and the returned local reference is
			// freed once GetString has copied its text.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType ValueOf (string name)
		{
			// The Java copy of name lives only inside this method; finally deletes it whether
			// valueOf returns normally or throws on an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType[] Values ()
		{
			// values() takes no arguments, hence the null argument array; the Java array it
			// returns is converted into a managed array and its local reference is released.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='WorldCupVideoType']/field[@name='MATCH']"
		[Register ("MATCH")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType Match {
			get {
				// Fetched from Java on every read rather than stored, the same way as the VIDEO
				// getter below.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType>(_members.StaticFields.GetObjectValue("MATCH.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='WorldCupVideoType']/field[@name='VIDEO']"
		[Register ("VIDEO")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType Video {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType>(_members.StaticFields.GetObjectValue("VIDEO.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Explicit, so only IValueEnum callers reach it; they receive the string from Value()
		/// converted to a Java.Lang.Object.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
		{
			return (global::Java.Lang.Object) Value ();
		}
	}
}
