/*
 * Wraps the Java enum AppRatingResult and its three constants for use from .NET over JNI. Each
 * constant is read from the Java class's static fields on every access. ValueOf and Values call
 * the enum's static valueOf and values methods, and all of these share the one _members table
 * bound to that Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {

	[Register ("mobi/valrora/bellelin/pxtvui/enums/AppRatingResult", DoNotGenerateAcw=true)]
	public sealed class AppRatingResult : Java.Lang.Enum {

		/// <summary>
		/// Joined after a constant's name to give the "NAME.Ltype;" key that the static field
		/// lookup expects, for example
		/// "RATED.Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;".
		/// </summary>
		const string EntrySignature = ".Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;";

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/AppRatingResult", typeof (AppRatingResult));

		static AppRatingResult GetEntry (string fieldName)
		{
			return GetObject<AppRatingResult> (_members.StaticFields.GetObjectValue (fieldName + EntrySignature).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("DISMISSED")]
		public static AppRatingResult Dismissed => GetEntry ("DISMISSED");

		[Register ("FEEDBACK")]
		public static AppRatingResult Feedback => GetEntry ("FEEDBACK");

		[Register ("RATED")]
		public static AppRatingResult Rated => GetEntry ("RATED");

		/// <summary>
		/// The raw JNI handle of the Java class, taken from the same table as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal AppRatingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;", "")]
		public static unsafe AppRatingResult ValueOf (string name)
		{
			// The name is copied into a Java string local reference, which the finally block frees
			// whether or not valueOf throws for an unknown name.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;", args);
				return GetObject<AppRatingResult> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;", "")]
		public static unsafe AppRatingResult[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;", null);
			// Converts the Java array into managed wrappers; GetArray takes ownership of the
			// array's local reference.
			return (AppRatingResult[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (AppRatingResult));
		}
	}
}
