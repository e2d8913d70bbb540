/*
 * Exposes a Java enum type to .NET: each static property fetches one named constant from the Java
 * class over JNI and wraps it as a CustomDateFormat. The instance members then ask that Java
 * constant for a string, either for the system language or for a given LanguageUtils.Language.
 * Every member goes through the single static _members table, which resolves the Java class,
 * fields and methods by the name-and-signature string in each __id. ValueOf and Values reach the
 * enum's static lookup and listing methods. The only constructor is internal and wraps a Java
 * reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat", DoNotGenerateAcw=true)]
	public sealed class CustomDateFormat : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='DATE_TIME']"
		[Register ("DATE_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat DateTime {
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot. Both
				// parts must match the Java declaration exactly, or the field lookup fails at run
				// time rather than at build time.
				const string __id = "DATE_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				// GetObjectValue reads the static field through JNI on every property read and
				// returns a local reference. Nothing is cached on the .NET side, so reading a
				// constant inside a loop costs one JNI crossing per read.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference over to the wrapper machinery, so
				// this code must not delete it afterwards.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='LONG_SINGLE_DAY_MONTH_DATE']"
		[Register ("LONG_SINGLE_DAY_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat LongSingleDayMonthDate {
			get {
				// The .NET property name differs from the Java constant name. The Register
				// attribute and this id decide which Java field is read, not the property name.
				const string __id = "LONG_SINGLE_DAY_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='MINUTES_SECONDS_TEXT_TIME']"
		[Register ("MINUTES_SECONDS_TEXT_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat MinutesSecondsTextTime {
			get {
				// Each constant getter repeats the three steps of DateTime with only the field
				// name changed. Adding a constant means copying one getter and updating both the
				// Register name and the id.
				const string __id = "MINUTES_SECONDS_TEXT_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='NUMERIC_DAY_MONTH_YEAR_DATE']"
		[Register ("NUMERIC_DAY_MONTH_YEAR_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat NumericDayMonthYearDate {
			get {
				const string __id = "NUMERIC_DAY_MONTH_YEAR_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SHORT_DAY_LONG_MONTH_DATE']"
		[Register ("SHORT_DAY_LONG_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat ShortDayLongMonthDate {
			get {
				// The descriptor after the dot says the field must be of type CustomDateFormat, so
				// a Java field of any other type fails the lookup.
				const string __id = "SHORT_DAY_LONG_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SHORT_DAY_MONTH_DATE']"
		[Register ("SHORT_DAY_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat ShortDayMonthDate {
			get {
				const string __id = "SHORT_DAY_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SHORT_NUMERIC_DAY_MONTH_DATE']"
		[Register ("SHORT_NUMERIC_DAY_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat ShortNumericDayMonthDate {
			get {
				// Nothing here catches errors, so a Java exception raised while reading the field
				// surfaces as a managed exception from this getter.
				const string __id = "SHORT_NUMERIC_DAY_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SLASH_DATE']"
		[Register ("SLASH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat SlashDate {
			get {
				const string __id = "SLASH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SLASH_DATE_TIME']"
		[Register ("SLASH_DATE_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat SlashDateTime {
			get {
				const string __id = "SLASH_DATE_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='TWENTYFOUR_HOURS_MINUTES_TIME']"
		[Register ("TWENTYFOUR_HOURS_MINUTES_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat TwentyfourHoursMinutesTime {
			get {
				const string __id = "TWENTYFOUR_HOURS_MINUTES_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='VERBOSE_DATE']"
		[Register ("VERBOSE_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat VerboseDate {
			get {
				const string __id = "VERBOSE_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='VERBOSE_DATE_TIME']"
		[Register ("VERBOSE_DATE_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat VerboseDateTime {
			get {
				const string __id = "VERBOSE_DATE_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='YEARS']"
		[Register ("YEARS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat Years {
			get {
				// Values and ValueOf ask Java directly, so they still return a constant that
				// exists in Java but has no getter in this class.
				const string __id = "YEARS.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java class held by _members, which every member of this type shares.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this type's own field and method table instead of
		/// the Enum base table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type this wrapper binds,
		/// so the runtime can tell this type apart from a subclass. Because the class is sealed,
		/// the two always describe CustomDateFormat.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Read together with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says who owns it. Instances come from the
		/// Java side through the getters, ValueOf or Values.
		/// </summary>
		internal CustomDateFormat (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per type. It caches the class, field and method ids looked up by each __id
		/// string, so only the first use of a given id pays for the lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat", typeof (CustomDateFormat));
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='getFormatForSystemLanguage' and count(parameter)=0]"
		public string? FormatForSystemLanguage {
			// The Register attribute sits on the getter because the Java member is a method,
			// getFormatForSystemLanguage, shown here as a read-only property.
			[Register ("getFormatForSystemLanguage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFormatForSystemLanguage.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the
				// implementation for that constant's runtime class runs. The null argument array
				// means the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference. A Java null becomes null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='getFormatForLanguage' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.language.LanguageUtils.Language']]"
		[Register ("getFormatForLanguage", "(Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;)Ljava/lang/String;", "")]
		public unsafe string? GetFormatForLanguage (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language? language)
		{
			const string __id = "getFormatForLanguage.(Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null language is sent to Java as a null reference. No check happens on this
				// side, so the Java method decides what null means.
				__args [0] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the language wrapper, and with it the reference behind its
				// handle, until the Java call has returned.
				global::System.GC.KeepAlive (language);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat? ValueOf (string? name)
		{
			// The name is copied into a new Java string local reference before the try block. If
			// this copy fails, finally has nothing to delete.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Called as a static method on the class with no instance. The Java side maps the
				// name to a constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally, so the local reference is freed whether the Java call
				// returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat[]? Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;";
			// Returns a local reference to a Java array holding the constants.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a new .NET array with one wrapper per element and releases the Java
			// array reference. The cast is needed because GetArray returns a plain Array.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat));
		}

	}
}
