/*
 * Provides fourteen static wrappers over Java methods through JNI. The methods take strings, ints,
 * longs, booleans, a Context, a Date or an int array, and return a boolean, a String or a
 * SpannableStringBuilder. Each wrapper copies .NET strings and arrays into Java local references
 * and passes existing handles for Context and Date peers, then calls through _members. The result
 * is mapped back to a bool, a .NET string or a managed SpannableStringBuilder peer. Finally blocks
 * delete the copies and keep the peers alive; only StringForTime needs neither.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Text  {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']"
	[Register ("mobi/valrora/bellelin/pxtvui/utils/text/StringUtils", DoNotGenerateAcw=true)]
	public sealed class StringUtils : global::Java.Lang.Object {
		/// <summary>
		/// A static JNI class handle taken from _members; it hides the base member of the same
		/// name.
		/// </summary>
		internal 
		new  
		static System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the one shared _members instance rather than one per object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

			/// <summary>
			/// Returns the same class handle as class_ref and reports it to the Java.Lang.Object
			/// base as the Java class this binding covers.
			/// </summary>
			protected override System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports StringUtils as the managed type paired with that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// Wraps a Java reference handed in from outside; the transfer value decides whether the
		/// wrapper adopts that reference.
		/// </summary>
		internal StringUtils (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='areEqual' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("areEqual", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool AreEqual (string string1, string string2)
		{
			// _members uses this id to find the method: the name, a dot, then a JNI signature that
			// takes two Strings and returns Z, a boolean.
			const string __id = "areEqual.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Both strings are copied into Java before the try, and a null string is passed on as
			// a zero handle. The finally block deletes both copies.
			IntPtr native_string1 = JNIEnv.NewString (string1);
			IntPtr native_string2 = JNIEnv.NewString (string2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_string1);
				__args [1] = new JniArgumentValue (native_string2);
				// InvokeBooleanMethod maps the Java boolean directly to bool, so no reference
				// comes back that would need releasing.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Deleting both references in the finally block frees them even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_string1);
				JNIEnv.DeleteLocalRef (native_string2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='buildAvailableUntilDateString' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date']]"
		[Register ("buildAvailableUntilDateString", "(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string BuildAvailableUntilDateString (global::Android.Content.Context context, global::Java.Util.Date availableUntil)
		{
			const string __id = "buildAvailableUntilDateString.(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				// A java.util.Date is a Java object, so its peer's handle is passed the same way
				// as the Context's, not converted from a .NET DateTime.
				__args [1] = new JniArgumentValue (availableUntil == null ? IntPtr.Zero : ((Java.Lang.Object) availableUntil).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both peers stay reachable until the call ends. Neither handle is deleted,
				// because the peers own them.
				GC.KeepAlive (context);
				GC.KeepAlive (availableUntil);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='buildFormattedAvailableUntilForVOD' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date']]"
		[Register ("buildFormattedAvailableUntilForVOD", "(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string BuildFormattedAvailableUntilForVOD (global::Android.Content.Context context, global::Java.Util.Date availableUntil)
		{
			// Same signature as BuildAvailableUntilDateString, with Context and Date in and String
			// out; only the Java method name before the dot differs.
			const string __id = "buildFormattedAvailableUntilForVOD.(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (availableUntil == null ? IntPtr.Zero : ((Java.Lang.Object) availableUntil).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (availableUntil);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='formatFilterLabel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("formatFilterLabel", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string FormatFilterLabel (string category, int numberOfItems)
		{
			const string __id = "formatFilterLabel.(Ljava/lang/String;I)Ljava/lang/String;";
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_category);
				// numberOfItems goes as an int after the category string, in the order that
				// (Ljava/lang/String;I) requires.
				__args [1] = new JniArgumentValue (numberOfItems);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='getBoldSpannableStringBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoldSpannableStringBuilder", "(Ljava/lang/String;)Landroid/text/SpannableStringBuilder;", "")]
		public static unsafe global::Android.Text.SpannableStringBuilder GetBoldSpannableStringBuilder (string boldText)
		{
			// The return type here is a Java class, Landroid/text/SpannableStringBuilder;, not a
			// String, so the result is wrapped rather than converted.
			const string __id = "getBoldSpannableStringBuilder.(Ljava/lang/String;)Landroid/text/SpannableStringBuilder;";
			IntPtr native_boldText = JNIEnv.NewString (boldText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_boldText);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject returns a managed SpannableStringBuilder peer that takes over the
				// local reference, so no separate delete is needed. The caller gets a live Java
				// object, not a copied string.
				return global::Java.Lang.Object.GetObject<global::Android.Text.SpannableStringBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the copied boldText is freed here; the reference to the returned builder
				// now belongs to its peer.
				JNIEnv.DeleteLocalRef (native_boldText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='getFirstElementFromCharacterSeperatedString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getFirstElementFromCharacterSeperatedString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFirstElementFromCharacterSeperatedString (string characterSeparatedString, string seperator)
		{
			const string __id = "getFirstElementFromCharacterSeperatedString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_characterSeparatedString = JNIEnv.NewString (characterSeparatedString);
			// Both strings are copied before the try, with seperator second, so __args keeps the
			// order of string first, then separator.
			IntPtr native_seperator = JNIEnv.NewString (seperator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_characterSeparatedString);
				__args [1] = new JniArgumentValue (native_seperator);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null result handle converts to a null .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_characterSeparatedString);
				JNIEnv.DeleteLocalRef (native_seperator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='getVideoDuration' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long']]"
		[Register ("getVideoDuration", "(Landroid/content/Context;J)Ljava/lang/String;", "")]
		public static unsafe string GetVideoDuration (global::Android.Content.Context context, long runtimeMinutes)
		{
			const string __id = "getVideoDuration.(Landroid/content/Context;J)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				// runtimeMinutes is a long here and travels as J. The parameter of the same name
				// in GetVideoFormattedDateInformation is an int and travels as I.
				__args [1] = new JniArgumentValue (runtimeMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='getVideoDurationDetailed' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long']]"
		[Register ("getVideoDurationDetailed", "(Landroid/content/Context;J)Ljava/lang/String;", "")]
		public static unsafe string GetVideoDurationDetailed (global::Android.Content.Context context, long runtimeMilliseconds)
		{
			const string __id = "getVideoDurationDetailed.(Landroid/content/Context;J)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				// runtimeMilliseconds also travels as J. The value is passed unchanged, with no
				// unit conversion in this wrapper.
				__args [1] = new JniArgumentValue (runtimeMilliseconds);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='getVideoFormattedDateInformation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int']]"
		[Register ("getVideoFormattedDateInformation", "(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string GetVideoFormattedDateInformation (global::Android.Content.Context context, global::Java.Util.Date dateStart, int runtimeMinutes)
		{
			const string __id = "getVideoFormattedDateInformation.(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				// A null dateStart is passed to Java as null. The Context and Date handles go in
				// signature order, before the int.
				__args [1] = new JniArgumentValue (dateStart == null ? IntPtr.Zero : ((Java.Lang.Object) dateStart).Handle);
				__args [2] = new JniArgumentValue (runtimeMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dateStart);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='isNullOrEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNullOrEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNullOrEmpty (string @string)
		{
			const string __id = "isNullOrEmpty.(Ljava/lang/String;)Z";
			// The @ escapes the C# keyword string; the Java side sees a plain String parameter.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='isNullOrEmpty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("isNullOrEmpty", "(Ljava/lang/String;Z)Z", "")]
		public static unsafe bool IsNullOrEmpty (string @string, bool trimWhitespace)
		{
			// This signature, (Ljava/lang/String;Z)Z, differs from the one-argument overload only
			// by the Z inside the parentheses. That extra Z selects the Java overload that takes
			// the boolean flag.
			const string __id = "isNullOrEmpty.(Ljava/lang/String;Z)Z";
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_string);
				__args [1] = new JniArgumentValue (trimWhitespace);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='isValidEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidEmail", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidEmail (string email)
		{
			const string __id = "isValidEmail.(Ljava/lang/String;)Z";
			// The email text is copied to Java and released in the finally block; the returned
			// bool carries no reference.
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_email);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='resArrayToString' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int[]']]"
		[Register ("resArrayToString", "(Landroid/content/Context;[I)Ljava/lang/String;", "")]
		public static unsafe string ResArrayToString (global::Android.Content.Context context, int[] stringResArray)
		{
			const string __id = "resArrayToString.(Landroid/content/Context;[I)Ljava/lang/String;";
			// NewArray copies the managed int[] into a new Java int[] and returns a local
			// reference. A null array gives a zero handle, which the finally block checks for
			// before touching it.
			IntPtr native_stringResArray = JNIEnv.NewArray (stringResArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_stringResArray);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null input has a Java copy, so for a null array the copy-back and the
				// delete are both skipped.
				if (stringResArray != null) {
					// Copies the Java array's contents back into stringResArray, overwriting every
					// element with the Java values. Any element the Java method changed is
					// therefore visible to the caller, and an unchanged array comes back with the
					// same numbers.
					JNIEnv.CopyArray (native_stringResArray, stringResArray);
					JNIEnv.DeleteLocalRef (native_stringResArray);
				}
				GC.KeepAlive (context);
				// Keeps the managed array alive until the copy-back above has finished.
				GC.KeepAlive (stringResArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringUtils']/method[@name='stringForTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("stringForTime", "(IZ)Ljava/lang/String;", "")]
		public static unsafe string StringForTime (int totalSeconds, bool forceHoursDisplay)
		{
			const string __id = "stringForTime.(IZ)Ljava/lang/String;";
			// Both arguments are primitives, an int and a boolean, so no local reference is
			// created and no finally block is needed. GetString still releases the reference to
			// the result string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (totalSeconds);
			__args [1] = new JniArgumentValue (forceHoursDisplay);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static initialization runs before any wrapper here is used, so every wrapper can rely on
		/// _members existing. The JNI class name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/text/StringUtils", typeof (StringUtils));
	}
}
