/*
 * Exposes six static Java methods to .NET code through JNI. They take ints, a long, strings and
 * sometimes a Context, and each returns a Java String. Each wrapper turns its .NET arguments into
 * JNI values and calls the method through _members. It then converts the returned Java string into
 * a .NET string and releases that JNI reference. Strings passed in are copied into new Java
 * strings, which the finally block deletes; Context arguments pass their existing handle and are
 * kept alive instead. The one wrapper that has only int arguments has no try/finally, because it
 * allocates nothing that needs freeing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Text  {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringFormatUtilsKt']"
	[Register ("mobi/valrora/bellelin/pxtvui/utils/text/StringFormatUtilsKt", DoNotGenerateAcw=true)]
	public sealed class StringFormatUtilsKt : global::Java.Lang.Object {
		/// <summary>
		/// Returns the class handle held by _members; the new modifier hides the inherited
		/// class_ref.
		/// </summary>
		internal 
		new  
		static System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

			protected override System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a wrapper, and the
		/// sealed class allows no subclass.
		/// </summary>
		internal StringFormatUtilsKt (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringFormatUtilsKt']/method[@name='formatEpisodeSeasonNumberWithSpace' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("formatEpisodeSeasonNumberWithSpace", "(II)Ljava/lang/String;", "")]
		public static unsafe string FormatEpisodeSeasonNumberWithSpace (int seasonNumber, int episodeNumber)
		{
			// The (II) signature takes season, then episode, as ints and returns a String.
			// Swapping the two C# arguments would still compile and run, but would pass each value
			// to the other Java parameter.
			const string __id = "formatEpisodeSeasonNumberWithSpace.(II)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (seasonNumber);
			__args [1] = new JniArgumentValue (episodeNumber);
			// InvokeObjectMethod is used because the Java return type is an object (a String), not
			// a primitive; it comes back as a local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetString copies the Java string into a .NET string and, because of
			// TransferLocalRef, deletes the local reference. A null handle gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringFormatUtilsKt']/method[@name='formatEpisodeSeasonNumberWithSpaceWithAbbreviations' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("formatEpisodeSeasonNumberWithSpaceWithAbbreviations", "(Landroid/content/Context;II)Ljava/lang/String;", "")]
		public static unsafe string FormatEpisodeSeasonNumberWithSpaceWithAbbreviations (global::Android.Content.Context context, int seasonNumber, int episodeNumber)
		{
			const string __id = "formatEpisodeSeasonNumberWithSpaceWithAbbreviations.(Landroid/content/Context;II)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Context's own handle is passed, not a copy, so the GC.KeepAlive in the
				// finally block must hold the peer for the whole call.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (seasonNumber);
				__args [2] = new JniArgumentValue (episodeNumber);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringFormatUtilsKt']/method[@name='formatEpisodeSeasonTitleWithSeparator' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("formatEpisodeSeasonTitleWithSeparator", "(IILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatEpisodeSeasonTitleWithSeparator (int seasonNumber, int episodeNumber, string title)
		{
			const string __id = "formatEpisodeSeasonTitleWithSeparator.(IILjava/lang/String;)Ljava/lang/String;";
			// NewString creates a Java string local reference before the try, so the finally block
			// can delete it whether the call returns or throws.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (seasonNumber);
				__args [1] = new JniArgumentValue (episodeNumber);
				__args [2] = new JniArgumentValue (native_title);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this delete, the local reference would stay live after the call, and
				// repeated calls on one thread could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringFormatUtilsKt']/method[@name='formatEpisodeSeasonTitleWithSpace' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("formatEpisodeSeasonTitleWithSpace", "(IILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatEpisodeSeasonTitleWithSpace (int seasonNumber, int episodeNumber, string episodeTitle)
		{
			const string __id = "formatEpisodeSeasonTitleWithSpace.(IILjava/lang/String;)Ljava/lang/String;";
			// This follows the same pattern as the title overload above. The Java name before the
			// dot in __id decides which Java method runs.
			IntPtr native_episodeTitle = JNIEnv.NewString (episodeTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (seasonNumber);
				__args [1] = new JniArgumentValue (episodeNumber);
				__args [2] = new JniArgumentValue (native_episodeTitle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_episodeTitle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringFormatUtilsKt']/method[@name='formatEpisodesAndGenreWithSeparator' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("formatEpisodesAndGenreWithSeparator", "(Landroid/content/Context;ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatEpisodesAndGenreWithSeparator (global::Android.Content.Context context, int numberOfEpisodes, string genre)
		{
			const string __id = "formatEpisodesAndGenreWithSeparator.(Landroid/content/Context;ILjava/lang/String;)Ljava/lang/String;";
			// genre is copied into Java first. It is then placed in __args in signature order:
			// Context, int, String.
			IntPtr native_genre = JNIEnv.NewString (genre);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (numberOfEpisodes);
				__args [2] = new JniArgumentValue (native_genre);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the copied genre, then keeps the Context alive. The Context handle
				// belongs to its peer and is not deleted here.
				JNIEnv.DeleteLocalRef (native_genre);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.text']/class[@name='StringFormatUtilsKt']/method[@name='formatYearDurationGenreWithSeparator' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[Register ("formatYearDurationGenreWithSeparator", "(Landroid/content/Context;ILjava/lang/String;J)Ljava/lang/String;", "")]
		public static unsafe string FormatYearDurationGenreWithSeparator (global::Android.Content.Context context, int year, string genre, long durationMs)
		{
			const string __id = "formatYearDurationGenreWithSeparator.(Landroid/content/Context;ILjava/lang/String;J)Ljava/lang/String;";
			IntPtr native_genre = JNIEnv.NewString (genre);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (native_genre);
				// durationMs goes as a 64-bit JNI long, matching the J at the end of the
				// signature, while year goes as I, a 32-bit int.
				__args [3] = new JniArgumentValue (durationMs);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_genre);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Every wrapper in this class resolves its id against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/text/StringFormatUtilsKt", typeof (StringFormatUtilsKt));
	}
}
