/*
 * Wraps a Java enum with three constants that also implements IValueEnum, so each constant carries
 * a string value separate from its name. The constant getters, ValueOf and Values are static JNI
 * calls through the shared _members table. Value() is instead an instance call on the Java object
 * behind this wrapper. The explicit IValueEnum.Value passes that string on as a Java.Lang.Object,
 * so a constant can be used wherever the interface is expected.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']"
	[Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState", DoNotGenerateAcw = true)]
	public sealed partial class RecordingState : Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']/field[@name='ONGOING']"
		[Register ("ONGOING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState Ongoing {
			get {
				// Fetches the ONGOING field again on each read and wraps it, taking ownership of
				// the local reference the read returns.
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (_members.StaticFields.GetObjectValue ("ONGOING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']/field[@name='PLANNED']"
		[Register ("PLANNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState Planned {
			get {
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (_members.StaticFields.GetObjectValue ("PLANNED.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']/field[@name='RECORDED']"
		[Register ("RECORDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState Recorded {
			get {
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (_members.StaticFields.GetObjectValue ("RECORDED.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives other binding code the JNI class handle held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed to the Java class name. Every field, method and peer lookup in this file relies on
		/// that string matching the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState", typeof (RecordingState));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Lets the Java.Lang.Object base recognise instances of exactly this bound type. Since
			// the class is sealed, every instance matches.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does. No Java object is created here.
		/// </summary>
		internal RecordingState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			// The string from value() is not the constant's name as such; ValueOf below looks
			// constants up by name, not by this value.
			const string __id = "value.()Ljava/lang/String;";
			// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the result
			// comes from whichever value() the constant's Java class provides.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string to a .NET string and frees its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;";
			// The Java string holding the name is a local reference, released in the finally block
			// even when valueOf throws for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matches the name exactly: "PLANNED" gives Planned, while "Planned" is rejected
				// by the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array of constants into a typed managed array and takes over
				// the array's local reference. The cast recovers the element type from the untyped
				// result.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState));
			} finally {
			}
		}

		// Metadata.xml XPath interface implementation reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='RecordingState']/implements[@name='mobi.valrora.bellelin.pxtvui.utils.enums.IValueEnum']"
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
		{
			// Value() already returns a string, so the ?. matters only for null: a null result
			// stays null instead of throwing. A non-null string goes through the cast's conversion
			// to Java.Lang.Object.
			return (global::Java.Lang.Object) Value ()?.ToString ();
		}

	}
}
