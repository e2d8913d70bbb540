/*
 * Lets C# callers use a set of static Java text-formatting methods, and turns off the
 * missing-XML-comment warning for the whole file. Each public method follows the same path. It
 * fills a stack-allocated JNI argument array in the order of its Java signature, then calls the
 * Java static method through the shared _members table. Last, it copies the returned Java string
 * into a .NET string. Managed string arguments are copied into Java local references that are
 * deleted in finally. Java object arguments go over as raw handles and are kept alive until the
 * call returns. No method keeps state between calls.
 */
#pragma warning disable 1591

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Text {
	/// <summary>
	/// Binds this managed type to the named Java class so the runtime can map between them.
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being produced, since the Java
	/// class already exists and only needs to be called.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/text/StringFormatUtilsKt", DoNotGenerateAcw=true)]
	public sealed class StringFormatUtilsKt : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member with new so code in this binding gets the JNI class handle of this
		/// specific Java class, which _members has already resolved.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so any
		/// inherited JNI lookups resolve against this Java class and not java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the handle or only borrows it. The constructor is internal, so outside code cannot
		/// make an instance and only the static methods are meant for callers.
		/// </summary>
		internal StringFormatUtilsKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The single static table that every method uses to find Java method IDs by key. The class
		/// path string must exactly match the Java class, or each lookup fails when called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/text/StringFormatUtilsKt", typeof (StringFormatUtilsKt));

		[global::Android.Runtime.Register ("formatSeasonAndEpisodeNumberWithDuration", "(Landroid/content/Context;IIJ)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatSeasonAndEpisodeNumberWithDuration (global::Android.Content.Context context, int seasonNumber, int episodeNumber, long durationMinutes)
		{
			// The key is the Java method name, a dot, then the JNI signature. Here that means
			// Context, int, int, long in, String out. It must agree with the Register attribute
			// above and with the Java method, or the static call cannot be resolved.
			const global::System.String __id = "formatSeasonAndEpisodeNumberWithDuration.(Landroid/content/Context;IIJ)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null context is sent as a zero handle, so the Java side receives null rather
				// than the C# code throwing.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (seasonNumber);
				__args [2] = new global::Java.Interop.JniArgumentValue (episodeNumber);
				// The long goes into the slot the signature marks as J (64-bit), so
				// durationMinutes keeps its full range.
				__args [3] = new global::Java.Interop.JniArgumentValue (durationMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetString take ownership of the returned local reference
				// and release it after copying the characters into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the context wrapper alive until the Java call has finished. Without it the
				// wrapper could be collected during the call, releasing the handle that __args[0]
				// still points to.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("formatSeasonAndEpisodeNumberWithGenre", "(IILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatSeasonAndEpisodeNumberWithGenre (int seasonNumber, int episodeNumber, global::System.String genre)
		{
			const global::System.String __id = "formatSeasonAndEpisodeNumberWithGenre.(IILjava/lang/String;)Ljava/lang/String;";
			// Copies the managed genre into a new Java string local reference before the try, so
			// finally always has a value to delete even if the call throws.
			nint native_genre = global::Android.Runtime.JNIEnv.NewString (genre);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (seasonNumber);
				__args [1] = new global::Java.Interop.JniArgumentValue (episodeNumber);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_genre);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference made above. Repeated calls, for example while
				// binding a long list, would otherwise fill the thread's local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_genre);
			}
		}

		[global::Android.Runtime.Register ("formatEpisodeSeasonNumberWithSpace", "(II)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatEpisodeSeasonNumberWithSpace (int seasonNumber, int episodeNumber)
		{
			const global::System.String __id = "formatEpisodeSeasonNumberWithSpace.(II)Ljava/lang/String;";
			// Only primitive ints are passed, so nothing has to be released or kept alive and no
			// try/finally is needed.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (seasonNumber);
			__args [1] = new global::Java.Interop.JniArgumentValue (episodeNumber);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("formatEpisodeSeasonNumberWithSpaceWithAbbreviations", "(Landroid/content/Context;II)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatEpisodeSeasonNumberWithSpaceWithAbbreviations (global::Android.Content.Context context, int seasonNumber, int episodeNumber)
		{
			const global::System.String __id = "formatEpisodeSeasonNumberWithSpaceWithAbbreviations.(Landroid/content/Context;II)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (seasonNumber);
				__args [2] = new global::Java.Interop.JniArgumentValue (episodeNumber);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Unlike the other methods, this one takes boxed Java Integer values, so season and
		/// episode may each be null independently.
		/// </summary>
		[global::Android.Runtime.Register ("formatDownloadSeasonAndEpisodeNumberButtonText", "(Landroid/content/Context;Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatDownloadSeasonAndEpisodeNumberButtonText (global::Android.Content.Context context, global::Java.Lang.Integer? seasonNumber, global::Java.Lang.Integer? episodeNumber)
		{
			const global::System.String __id = "formatDownloadSeasonAndEpisodeNumberButtonText.(Landroid/content/Context;Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null seasonNumber becomes a zero handle and reaches Java as null, which is
				// distinct from the number 0; episodeNumber on the next line is handled the same
				// way.
				__args [1] = new global::Java.Interop.JniArgumentValue ((seasonNumber == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) seasonNumber).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((episodeNumber == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) episodeNumber).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three object arguments are kept alive, since each handle in __args refers to
				// a managed wrapper that must outlive the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (seasonNumber);
				global::System.GC.KeepAlive (episodeNumber);
			}
		}

		[global::Android.Runtime.Register ("formatEpisodeSeasonTitleWithSpace", "(IILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatEpisodeSeasonTitleWithSpace (int seasonNumber, int episodeNumber, global::System.String episodeTitle)
		{
			const global::System.String __id = "formatEpisodeSeasonTitleWithSpace.(IILjava/lang/String;)Ljava/lang/String;";
			// Same marshaling shape as FormatSeasonAndEpisodeNumberWithGenre (int, int, String).
			// Only the Java method name in __id differs, so the two cannot be swapped by changing
			// arguments.
			nint native_episodeTitle = global::Android.Runtime.JNIEnv.NewString (episodeTitle);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (seasonNumber);
				__args [1] = new global::Java.Interop.JniArgumentValue (episodeNumber);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_episodeTitle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_episodeTitle);
			}
		}

		[global::Android.Runtime.Register ("formatEpisodeSeasonTitleWithSeparator", "(IILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatEpisodeSeasonTitleWithSeparator (int seasonNumber, int episodeNumber, global::System.String title)
		{
			const global::System.String __id = "formatEpisodeSeasonTitleWithSeparator.(IILjava/lang/String;)Ljava/lang/String;";
			// The title is copied to a Java local reference before the try and freed in finally,
			// in the same way as the other string arguments.
			nint native_title = global::Android.Runtime.JNIEnv.NewString (title);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (seasonNumber);
				__args [1] = new global::Java.Interop.JniArgumentValue (episodeNumber);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_title);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
			}
		}

		[global::Android.Runtime.Register ("formatEpisodesAndGenreWithSeparator", "(Landroid/content/Context;ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatEpisodesAndGenreWithSeparator (global::Android.Content.Context context, int numberOfEpisodes, global::System.String genre)
		{
			const global::System.String __id = "formatEpisodesAndGenreWithSeparator.(Landroid/content/Context;ILjava/lang/String;)Ljava/lang/String;";
			// The string copy is made first and the context handle is read inside the try. This
			// way finally cleans up both: the local reference is deleted and the context is kept
			// alive.
			nint native_genre = global::Android.Runtime.JNIEnv.NewString (genre);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (numberOfEpisodes);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_genre);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_genre);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The array order (context, year, genre, durationMs) must follow the signature (Context,
		/// int, String, long). Reordering slots without changing __id would pass values into the
		/// wrong Java parameters.
		/// </summary>
		[global::Android.Runtime.Register ("formatYearDurationGenreWithSeparator", "(Landroid/content/Context;ILjava/lang/String;J)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatYearDurationGenreWithSeparator (global::Android.Content.Context context, int year, global::System.String genre, long durationMs)
		{
			const global::System.String __id = "formatYearDurationGenreWithSeparator.(Landroid/content/Context;ILjava/lang/String;J)Ljava/lang/String;";
			nint native_genre = global::Android.Runtime.JNIEnv.NewString (genre);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (year);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_genre);
				// durationMs fills the J slot at index 3, matching the last position in the
				// signature.
				__args [3] = new global::Java.Interop.JniArgumentValue (durationMs);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_genre);
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("formatRemainingTime", "(Landroid/content/Context;J)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatRemainingTime (global::Android.Content.Context context, long remainingHours)
		{
			// Takes a context and one long, and needs only the context KeepAlive because there is
			// no managed string to copy.
			const global::System.String __id = "formatRemainingTime.(Landroid/content/Context;J)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (remainingHours);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The start date is passed by its Java handle, not copied, while channelName is copied
		/// into a local reference.
		/// </summary>
		[global::Android.Runtime.Register ("formatStartTimeChannelNameWithSeparator", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::System.String FormatStartTimeChannelNameWithSeparator (global::Java.Util.Date start, global::System.String channelName)
		{
			const global::System.String __id = "formatStartTimeChannelNameWithSeparator.(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;";
			nint native_channelName = global::Android.Runtime.JNIEnv.NewString (channelName);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((start == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_channelName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the channel name reference and keeping start alive are independent
				// steps; each covers one of the two arguments.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelName);
				global::System.GC.KeepAlive (start);
			}
		}
	}
}
#pragma warning restore 1591
