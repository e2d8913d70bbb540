/*
 * Binds a Java enum with four constants, BOTTOM, END, START and TOP, to managed code. Each
 * constant property reads the Java static field on every access. The class also exposes the enum's
 * Kotlin entries, lookup by name through valueOf, and the full values array. All of these use the
 * shared _members table for the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views {
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/Constraints", DoNotGenerateAcw=true)]
	public sealed class Constraints : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']/field[@name='BOTTOM']"
		[Register ("BOTTOM")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints? Bottom {
			// Reads the BOTTOM static field through _members and wraps the returned local
			// reference; the wrapper takes ownership of that reference.
			get {
				const string __id = "BOTTOM.Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']/field[@name='END']"
		[Register ("END")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints? End {
			get {
				// The key is the field name followed by its JNI type, which is this enum class.
				const string __id = "END.Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']/field[@name='START']"
		[Register ("START")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints? Start {
			get {
				const string __id = "START.Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']/field[@name='TOP']"
		[Register ("TOP")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints? Top {
			get {
				const string __id = "TOP.Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds the Java class reference and caches the static field and method IDs used above and
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/views/Constraints", typeof (Constraints));

		/// <summary>
		/// Hides the inherited class_ref so callers get this enum's Java class rather than
		/// java.lang.Enum's.
		/// </summary>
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
		/// Internal, so managed code cannot create new constants; the runtime uses it only to wrap
		/// Java instances that already exist.
		/// </summary>
		internal Constraints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			// Calls the static getEntries method and wraps the result as Kotlin's IEnumEntries.
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;";
			// Creates a Java string as a local reference, which the finally block deletes whether
			// or not the call succeeds.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's Enum.valueOf throws if no constant has this exact name or if the name is
				// null. For example, "TOP" returns Top, while "top" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='Constraints']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints?[] Values ()
		{
			// values takes no arguments and returns an array of this enum type.
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/common/views/Constraints;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array of Constraints wrappers and
			// releases the returned local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.Constraints));
		}

	}
}
