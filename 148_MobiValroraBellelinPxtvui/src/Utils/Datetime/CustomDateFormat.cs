/*
 * Gives .NET code access to a Java enum whose constants stand for date and time formats, by
 * calling into Java through JNI. Every member goes through the shared static _members table, which
 * looks up the Java class and its fields and methods by the name-and-signature strings passed to
 * it. The static properties each read one enum constant and wrap it as a managed peer. The
 * instance members then call Java methods on that constant to get its format pattern text. No
 * formatting is done on the managed side: each string is produced in Java and converted back with
 * JNIEnv.GetString.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat", DoNotGenerateAcw=true)]
	public sealed class CustomDateFormat : global::Java.Lang.Enum {
		/// <summary>
		/// Every field and method lookup in this class is resolved against this Java class name, so
		/// it must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat", typeof (CustomDateFormat));

		/// <summary>
		/// Raw JNI handle of the Java class, for other binding code in the assembly. It is declared
		/// "new" because it hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes inherited Java.Lang.Object calls resolve
			// against this Java class rather than the base enum class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance's type with ThresholdType and ThresholdClass to
			// choose between a non-virtual JNI call and virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor only wraps an existing Java reference, and `transfer` says whether the
		/// wrapper takes ownership of it. It is internal, so callers cannot make new constants;
		/// instances come only from the static properties, ValueOf or Values.
		/// </summary>
		internal CustomDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string FormatForSystemLanguage {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='getFormatForSystemLanguage' and count(parameter)=0]"
			[Register ("getFormatForSystemLanguage", "()Ljava/lang/String;", "")]
			get {
				// The call uses the abstract-method path, which always dispatches virtually, so
				// the constant's own Java implementation runs. The trailing ! only silences the
				// nullable warning: if Java returned null, null would come back despite the
				// non-nullable type.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFormatForSystemLanguage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='getFormatForLanguage' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.language.LanguageUtils.Language']]"
		[Register ("getFormatForLanguage", "(Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;)Ljava/lang/String;", "")]
		public unsafe string GetFormatForLanguage (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language language)
		{
			// The try/finally makes sure KeepAlive runs even when the Java call throws.
			try {
				// The stackalloc array needs one slot for each parameter in the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null language is sent to Java as a null reference; nothing on the managed side
				// rejects it.
				__args [0] = new JniArgumentValue (language == null ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
				// The key combines the Java method name with its JNI signature. Both must match
				// the Java declaration, or the method lookup fails at run time.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFormatForLanguage.(Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive stops the managed wrapper from being collected, and its handle from
				// being released, while Java is still using that handle as an argument.
				global::System.GC.KeepAlive (language);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat ValueOf (string? name)
		{
			// This creates a Java string local reference. It is created before the try, so that if
			// creation throws there is no reference to free.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java valueOf(String) of an enum throws IllegalArgumentException for an
				// unknown name and NullPointerException for null. Either one surfaces in .NET as a
				// Java exception.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;", __args);
				// GetObject takes ownership of the returned local reference. It returns the
				// existing peer for that Java object, or builds one through the internal
				// constructor.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Local references are a limited per-thread resource, so the argument string is
				// freed whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat[] Values ()
		{
			// The Java values() method returns the constants in declaration order. This converts
			// the returned Java array into a managed array of peers.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='DATE_TIME']"
		[Register ("DATE_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat DateTime {
			// Each access reads the Java static field again through JNI and looks up or creates
			// the peer. Nothing is cached here.
			get {
				// The field key is the Java field name plus its type descriptor, and both must
				// match the Java declaration.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("DATE_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='LONG_SINGLE_DAY_MONTH_DATE']"
		[Register ("LONG_SINGLE_DAY_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat LongSingleDayMonthDate {
			// This uses the same pattern as DateTime, but reads the LONG_SINGLE_DAY_MONTH_DATE
			// field.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("LONG_SINGLE_DAY_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='MINUTES_SECONDS_TEXT_TIME']"
		[Register ("MINUTES_SECONDS_TEXT_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat MinutesSecondsTextTime {
			// Reads the MINUTES_SECONDS_TEXT_TIME constant. The TransferLocalRef flag hands the
			// field-read reference to the peer machinery, so it is not leaked.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("MINUTES_SECONDS_TEXT_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='NUMERIC_DAY_MONTH_YEAR_DATE']"
		[Register ("NUMERIC_DAY_MONTH_YEAR_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat NumericDayMonthYearDate {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("NUMERIC_DAY_MONTH_YEAR_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SHORT_DAY_LONG_MONTH_DATE']"
		[Register ("SHORT_DAY_LONG_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat ShortDayLongMonthDate {
			// The Java field name and the .NET property name differ only in casing. The Register
			// attribute records the Java name.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("SHORT_DAY_LONG_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SHORT_DAY_MONTH_DATE']"
		[Register ("SHORT_DAY_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat ShortDayMonthDate {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("SHORT_DAY_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SHORT_NUMERIC_DAY_MONTH_DATE']"
		[Register ("SHORT_NUMERIC_DAY_MONTH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat ShortNumericDayMonthDate {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("SHORT_NUMERIC_DAY_MONTH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SLASH_DATE']"
		[Register ("SLASH_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat SlashDate {
			// This uses the same read-and-wrap pattern as the other constants, here for
			// SLASH_DATE.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("SLASH_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='SLASH_DATE_TIME']"
		[Register ("SLASH_DATE_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat SlashDateTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("SLASH_DATE_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='TWENTYFOUR_HOURS_MINUTES_TIME']"
		[Register ("TWENTYFOUR_HOURS_MINUTES_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat TwentyfourHoursMinutesTime {
			// Reads TWENTYFOUR_HOURS_MINUTES_TIME. The result's format text comes from
			// FormatForSystemLanguage or GetFormatForLanguage.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("TWENTYFOUR_HOURS_MINUTES_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='VERBOSE_DATE']"
		[Register ("VERBOSE_DATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat VerboseDate {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("VERBOSE_DATE.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='VERBOSE_DATE_TIME']"
		[Register ("VERBOSE_DATE_TIME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat VerboseDateTime {
			// This uses the same read-and-wrap pattern, here for VERBOSE_DATE_TIME.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("VERBOSE_DATE_TIME.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='CustomDateFormat']/field[@name='YEARS']"
		[Register ("YEARS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat Years {
			// This is the last constant that is exposed. If a constant is added on the Java side,
			// Values() returns it, but there is no matching property for it here until one is
			// added.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.CustomDateFormat> (_members.StaticFields.GetObjectValue ("YEARS.Lmobi/valrora/bellelin/pxtvui/utils/datetime/CustomDateFormat;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
