/*
 * Forwards text-related calls on Android TextViews from C# to a Java helper class over JNI. Each
 * wrapper caches its Java method ID on first use and packs its arguments into a stack JValue
 * array. TextViews and span builders are sent by handle, strings are copied into temporary Java
 * strings, and ints and bools are sent as values. Overloads that share a Java name keep separate
 * method-ID fields because their descriptors differ.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/views/TextViewUtils", DoNotGenerateAcw=true)]
	public sealed partial class TextViewUtils : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table tying this managed type to the TextViewUtils Java class for the
		/// Java.Lang.Object base.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/views/TextViewUtils", typeof (TextViewUtils));

		internal static IntPtr java_class_handle;
		/// <summary>
		/// All lookups and calls in this class resolve the Java class through this cached
		/// reference, which is filled on first read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/views/TextViewUtils", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextViewUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value controls how the wrapper takes over
		/// that reference.
		/// </summary>
		internal TextViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached ID for addOnClickHyperLinkToText, with descriptor (TextView, int) returning void.
		/// </summary>
		static IntPtr id_addOnClickHyperLinkToText_Landroid_widget_TextView_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']/method[@name='addOnClickHyperLinkToText' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int']]"
		[Register ("addOnClickHyperLinkToText", "(Landroid/widget/TextView;I)V", "")]
		public static unsafe void AddOnClickHyperLinkToText (global::Android.Widget.TextView textView, int hyperlink)
		{
			if (id_addOnClickHyperLinkToText_Landroid_widget_TextView_I == IntPtr.Zero)
				id_addOnClickHyperLinkToText_Landroid_widget_TextView_I = JNIEnv.GetStaticMethodID (class_ref, "addOnClickHyperLinkToText", "(Landroid/widget/TextView;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				// hyperlink is sent as a plain int; what it identifies and how the link is
				// attached are left to the Java method.
				__args [1] = new JValue (hyperlink);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addOnClickHyperLinkToText_Landroid_widget_TextView_I, __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}

		/// <summary>
		/// Cached ID for showTextViewWithHtmlText, which takes the text as an int rather than a
		/// string.
		/// </summary>
		static IntPtr id_showTextViewWithHtmlText_Landroid_widget_TextView_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']/method[@name='showTextViewWithHtmlText' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int']]"
		[Register ("showTextViewWithHtmlText", "(Landroid/widget/TextView;I)V", "")]
		public static unsafe void ShowTextViewWithHtmlText (global::Android.Widget.TextView textView, int textId)
		{
			if (id_showTextViewWithHtmlText_Landroid_widget_TextView_I == IntPtr.Zero)
				id_showTextViewWithHtmlText_Landroid_widget_TextView_I = JNIEnv.GetStaticMethodID (class_ref, "showTextViewWithHtmlText", "(Landroid/widget/TextView;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				// textId is passed through as an int with no check, so the Java side resolves it.
				__args [1] = new JValue (textId);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showTextViewWithHtmlText_Landroid_widget_TextView_I, __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}

		/// <summary>
		/// The int overload of showTextViewWithText. It shares the Java name with the String
		/// overloads below but has a different descriptor, so it needs its own ID field.
		/// </summary>
		static IntPtr id_showTextViewWithText_Landroid_widget_TextView_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']/method[@name='showTextViewWithText' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int']]"
		[Register ("showTextViewWithText", "(Landroid/widget/TextView;I)V", "")]
		public static unsafe void ShowTextViewWithText (global::Android.Widget.TextView textView, int textId)
		{
			if (id_showTextViewWithText_Landroid_widget_TextView_I == IntPtr.Zero)
				id_showTextViewWithText_Landroid_widget_TextView_I = JNIEnv.GetStaticMethodID (class_ref, "showTextViewWithText", "(Landroid/widget/TextView;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JValue (textId);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showTextViewWithText_Landroid_widget_TextView_I, __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}

		/// <summary>
		/// Cached ID for the String overload, with descriptor (TextView, String) returning void.
		/// </summary>
		static IntPtr id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']/method[@name='showTextViewWithText' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.String']]"
		[Register ("showTextViewWithText", "(Landroid/widget/TextView;Ljava/lang/String;)V", "")]
		public static unsafe void ShowTextViewWithText (global::Android.Widget.TextView textView, string text)
		{
			if (id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_ == IntPtr.Zero)
				id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "showTextViewWithText", "(Landroid/widget/TextView;Ljava/lang/String;)V");
			// Creates a Java copy of text before the call; the local reference is deleted in
			// finally even if the call throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JValue (native_text);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_, __args);
			} finally {
				// Releases the string copy, then keeps textView alive until after the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (textView);
			}
		}

		/// <summary>
		/// Cached ID for the three-argument String overload, whose descriptor ends in Z for the
		/// boolean.
		/// </summary>
		static IntPtr id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']/method[@name='showTextViewWithText' and count(parameter)=3 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("showTextViewWithText", "(Landroid/widget/TextView;Ljava/lang/String;Z)V", "")]
		public static unsafe void ShowTextViewWithText (global::Android.Widget.TextView textView, string text, bool shouldShowIfText)
		{
			if (id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_Z == IntPtr.Zero)
				id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "showTextViewWithText", "(Landroid/widget/TextView;Ljava/lang/String;Z)V");
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JValue (native_text);
				// shouldShowIfText is sent as a JNI boolean; how it changes the outcome is decided
				// by the Java method.
				__args [2] = new JValue (shouldShowIfText);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showTextViewWithText_Landroid_widget_TextView_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (textView);
			}
		}

		/// <summary>
		/// Cached ID for showTextViewWithTextSpanBuilder, which passes a SpannableStringBuilder by
		/// handle rather than copying text.
		/// </summary>
		static IntPtr id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']/method[@name='showTextViewWithTextSpanBuilder' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.text.SpannableStringBuilder']]"
		[Register ("showTextViewWithTextSpanBuilder", "(Landroid/widget/TextView;Landroid/text/SpannableStringBuilder;)V", "")]
		public static unsafe void ShowTextViewWithTextSpanBuilder (global::Android.Widget.TextView textView, global::Android.Text.SpannableStringBuilder builder)
		{
			if (id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_ == IntPtr.Zero)
				id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_ = JNIEnv.GetStaticMethodID (class_ref, "showTextViewWithTextSpanBuilder", "(Landroid/widget/TextView;Landroid/text/SpannableStringBuilder;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				// The builder goes to Java by handle, not as a copy, so Java receives the same
				// builder object; null is sent as a zero handle.
				__args [1] = new JValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_, __args);
			} finally {
				GC.KeepAlive (textView);
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Cached ID for the span-builder overload with the extra boolean, descriptor (TextView,
		/// SpannableStringBuilder, boolean) returning void.
		/// </summary>
		static IntPtr id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='TextViewUtils']/method[@name='showTextViewWithTextSpanBuilder' and count(parameter)=3 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.text.SpannableStringBuilder'] and parameter[3][@type='boolean']]"
		[Register ("showTextViewWithTextSpanBuilder", "(Landroid/widget/TextView;Landroid/text/SpannableStringBuilder;Z)V", "")]
		public static unsafe void ShowTextViewWithTextSpanBuilder (global::Android.Widget.TextView textView, global::Android.Text.SpannableStringBuilder builder, bool shouldShowIfText)
		{
			if (id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_Z == IntPtr.Zero)
				id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_Z = JNIEnv.GetStaticMethodID (class_ref, "showTextViewWithTextSpanBuilder", "(Landroid/widget/TextView;Landroid/text/SpannableStringBuilder;Z)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Same boolean flag as the String overload, sent in the third slot.
				__args [2] = new JValue (shouldShowIfText);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showTextViewWithTextSpanBuilder_Landroid_widget_TextView_Landroid_text_SpannableStringBuilder_Z, __args);
			} finally {
				GC.KeepAlive (textView);
				// Both object arguments stay reachable until the call returns; no temporary string
				// exists in this overload to release.
				GC.KeepAlive (builder);
			}
		}

	}
}
