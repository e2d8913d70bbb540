/*
 * Mirrors a Java enum of parental rating levels. Seven static properties (ALL, EIGHTEEN, FOURTEEN,
 * NONE, SIXTEEN, TEN, TWELVE) each read the Java static field of that name on every access and
 * wrap the constant. ValueOf and Values call the enum's own static lookup methods. No member here
 * creates a new Java constant; every instance comes from Java through these members. The
 * properties are listed alphabetically, which need not match the declaration order that Values
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol
{

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating", DoNotGenerateAcw=true)]
	public sealed partial class ParentalRating : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating All {
			get {
				// The field ID string is the field name followed by the JNI type descriptor of the
				// enum itself.
				const string __id = "ALL.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
				// Read on every access rather than cached; each read yields a fresh local
				// reference.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper own, and later release, the reference that
				// GetObjectValue returned.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/field[@name='EIGHTEEN']"
		[Register ("EIGHTEEN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating Eighteen {
			get {
				const string __id = "EIGHTEEN.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
				// Same field read and wrapping as All; only the field name differs.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/field[@name='FOURTEEN']"
		[Register ("FOURTEEN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating Fourteen {
			get {
				const string __id = "FOURTEEN.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
				// Same pattern, for FOURTEEN.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating None {
			get {
				const string __id = "NONE.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
				// Same pattern, for NONE.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/field[@name='SIXTEEN']"
		[Register ("SIXTEEN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating Sixteen {
			get {
				const string __id = "SIXTEEN.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
				// Same pattern, for SIXTEEN.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/field[@name='TEN']"
		[Register ("TEN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating Ten {
			get {
				const string __id = "TEN.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
				// Same pattern, for TEN.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/field[@name='TWELVE']"
		[Register ("TWELVE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating Twelve {
			get {
				const string __id = "TWELVE.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
				// Same pattern, for TWELVE.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Lookup for the enum class, shared by the static field reads above and the static methods
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating", typeof (ParentalRating));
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
		/// Only wraps an existing Java constant; managed code has no public way to create a
		/// ParentalRating.
		/// </summary>
		internal ParentalRating (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";

			// The name is copied into a Java string local reference, which the finally block frees
			// whether or not the lookup succeeds.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the enum's static valueOf, which matches the name exactly against the Java
				// constant names. For example, "TEN" matches, but the managed property name "Ten"
				// does not. A name with no match makes Java throw, and that exception surfaces
				// from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalRating']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalRating;";
			try {
				// values returns a new Java array each time, in the Java declaration order.
				// JNIEnv.GetArray builds a managed array of wrappers from it and takes over the
				// local reference, so changing the returned array affects no other caller.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalRating));
			} finally {
			}
		}

	}
}
