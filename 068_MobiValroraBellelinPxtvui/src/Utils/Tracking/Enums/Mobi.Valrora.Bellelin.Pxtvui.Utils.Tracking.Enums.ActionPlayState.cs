/*
 * Wraps a Java enum so C# can read its four exposed constants, look one up by name, list them all
 * and ask each one for its string value. Every call goes through the static _members table, which
 * ties this type to the Java class by its JNI name and finds members by name and signature. Each
 * JNI result arrives as a local reference that the wrapping call takes over and frees. Through the
 * IValueEnum interface, the same value comes back as a Java string object instead of a managed
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState", DoNotGenerateAcw=true)]
	public sealed class ActionPlayState : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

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

		/// <summary>
		/// Shared by every member below; it links this managed type to the Java class with this
		/// exact JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState", typeof (ActionPlayState));

		/// <summary>
		/// Wraps an enum constant that already exists in Java; transfer says whether, and how, this
		/// wrapper takes ownership of the given handle.
		/// </summary>
		internal ActionPlayState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			// Calls value() through Java virtual dispatch, so the constant's own implementation
			// answers; TransferLocalRef lets GetString free the returned local reference after it
			// copies the text.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState ValueOf (string name)
		{
			// The name is copied into a Java string whose local reference is deleted in finally.
			// It is therefore released even if valueOf throws, for example when no constant has
			// that name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState[] Values ()
		{
			// Java's enum values() returns a fresh array each time; GetArray turns it into a
			// managed array of wrappers and frees the Java array's local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;", null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ActionPlayState']/field[@name='FUTURE']"
		[Register ("FUTURE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState Future {
			get {
				// Each read fetches the static field from Java again and wraps it, and the other
				// constant getters work the same way; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState>(_members.StaticFields.GetObjectValue("FUTURE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ActionPlayState']/field[@name='LIVE_PLAYER']"
		[Register ("LIVE_PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState LivePlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState>(_members.StaticFields.GetObjectValue("LIVE_PLAYER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ActionPlayState']/field[@name='PAST_OR_RECORDING']"
		[Register ("PAST_OR_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState PastOrRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState>(_members.StaticFields.GetObjectValue("PAST_OR_RECORDING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='ActionPlayState']/field[@name='PAST_REPLAY']"
		[Register ("PAST_REPLAY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState PastReplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ActionPlayState>(_members.StaticFields.GetObjectValue("PAST_REPLAY.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ActionPlayState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Only reachable through an IValueEnum reference; the string from Value() is converted to
		/// a Java.Lang.Object, so interface callers get a Java string rather than a managed one.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
		{
			return (global::Java.Lang.Object) Value ();
		}
	}
}
