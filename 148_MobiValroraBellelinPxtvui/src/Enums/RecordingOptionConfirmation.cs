/*
 * Binds a Java enum with three deletion-confirmation constants and gives managed code access to
 * their instance behaviour. Constants, ValueOf, Values and Entries are looked up through the
 * static _members table, as in the other enums. ConfirmationResId and ShowConfirmationToast call
 * Java instance methods on a given constant, passing this object's handle as the receiver.
 * ShowConfirmationToast marshals its arguments into a stack array and keeps their managed wrappers
 * alive until the Java call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation", DoNotGenerateAcw = true)]
	public sealed class RecordingOptionConfirmation : Java.Lang.Enum {
		/// <summary>
		/// Shared lookup table. Instance calls below also resolve their method IDs through it, with
		/// keys made of the method name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation", typeof (RecordingOptionConfirmation));

		[Register ("DELETE_ALL_RECORDINGS")]
		public static RecordingOptionConfirmation DeleteAllRecordings {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("DELETE_ALL_RECORDINGS.Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;");
				return Java.Lang.Object.GetObject<RecordingOptionConfirmation> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DELETE_EPISODE")]
		public static RecordingOptionConfirmation DeleteEpisode {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("DELETE_EPISODE.Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;");
				return Java.Lang.Object.GetObject<RecordingOptionConfirmation> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DELETE_RECORDING")]
		public static RecordingOptionConfirmation DeleteRecording {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("DELETE_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;");
				return Java.Lang.Object.GetObject<RecordingOptionConfirmation> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RecordingOptionConfirmation (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads an int from the Java getter for this constant on every access, with nothing cached
		/// in managed code. The call is non-virtual, which matches the sealed class.
		/// </summary>
		public unsafe int ConfirmationResId {
			[Register ("getConfirmationResId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getConfirmationResId.()I", this, null);
			}
		}

		/// <summary>
		/// Kotlin list of all constants from the static getEntries, wrapped as IEnumEntries.
		/// </summary>
		public static unsafe Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				var result = _members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null);
				return Java.Lang.Object.GetObject<Kotlin.Enums.IEnumEntries> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java method on this constant with five arguments, matching the signature
		/// (Context, ViewGroup, Function0, Function0, boolean) returning void. The callbacks are
		/// passed to Java as objects. Their later invocation is up to the Java side.
		/// </summary>
		[Register ("showConfirmationToast", "(Landroid/content/Context;Landroid/view/ViewGroup;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Z)V", "")]
		public unsafe void ShowConfirmationToast (Android.Content.Context context, Android.Views.ViewGroup root, Kotlin.Jvm.Functions.IFunction0 onConfirm, Kotlin.Jvm.Functions.IFunction0 onCancel, bool showOnRecordingsList)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				// A null argument becomes a zero handle, so Java receives null for it; the same
				// applies to root and both callbacks.
				args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : root.Handle);
				// The callbacks must be Java.Lang.Object instances, because this cast throws
				// InvalidCastException for any other IFunction0 implementation.
				args [2] = new JniArgumentValue (onConfirm == null ? IntPtr.Zero : ((Java.Lang.Object) onConfirm).Handle);
				args [3] = new JniArgumentValue (onCancel == null ? IntPtr.Zero : ((Java.Lang.Object) onCancel).Handle);
				// The bool is passed directly as a JNI boolean, with no reference to release.
				args [4] = new JniArgumentValue (showOnRecordingsList);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showConfirmationToast.(Landroid/content/Context;Landroid/view/ViewGroup;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Z)V", this, args);
			} finally {
				// The stack array holds only raw handles, which do not keep the wrappers
				// reachable. These calls stop the garbage collector from finalising them and
				// freeing the handles while Java is still using them.
				GC.KeepAlive (context);
				GC.KeepAlive (root);
				GC.KeepAlive (onConfirm);
				GC.KeepAlive (onCancel);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;", "")]
		public static unsafe RecordingOptionConfirmation ValueOf (string value)
		{
			// Creates the Java string argument, whose local reference the finally block releases.
			// ValueOf("DELETE_EPISODE") returns the same constant as DeleteEpisode, and an unknown
			// name makes the Java call throw.
			nint nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;", args);
				return Java.Lang.Object.GetObject<RecordingOptionConfirmation> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;", "")]
		public static unsafe RecordingOptionConfirmation[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;", null);
			// Wraps every element of the returned Java array as a RecordingOptionConfirmation
			// peer. The transfer flag lets the conversion release the array reference.
			return (RecordingOptionConfirmation[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (RecordingOptionConfirmation));
		}
	}
}
