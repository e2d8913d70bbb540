/*
 * Exposes a Java enum with three confirmation constants (DeleteAllRecordings, DeleteEpisode and
 * DeleteRecording) as a managed peer class. Besides the constant getters, ValueOf and Values
 * shared with the other enums, it forwards three per-constant members to Java: a TrackAction for
 * cancelling, an int id, and a method that shows a confirmation toast with two callbacks. Instance
 * members pass the peer itself with nonvirtual invocation, so the Java method as declared on this
 * class runs. The callbacks are Kotlin Function0 objects, so a C# implementation passed in must be
 * a Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	/// <java-name>mobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation", DoNotGenerateAcw=true)]
	public sealed partial class RecordingOptionConfirmation : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant getter reads the Java static field afresh and passes ownership of the
		/// local reference to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("DELETE_ALL_RECORDINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation DeleteAllRecordings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation> (_members.StaticFields.GetObjectValue ("DELETE_ALL_RECORDINGS.Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DELETE_EPISODE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation DeleteEpisode {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation> (_members.StaticFields.GetObjectValue ("DELETE_EPISODE.Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DELETE_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation DeleteRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation> (_members.StaticFields.GetObjectValue ("DELETE_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, read from _members and also reported through
		/// ThresholdClass.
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
		/// Wraps an existing Java reference under the given ownership mode. Because it is internal,
		/// instances come only from the getters, ValueOf or Values.
		/// </summary>
		internal RecordingOptionConfirmation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>getCancelAction</java-name>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction CancelAction {
			[global::Android.Runtime.Register ("getCancelAction", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;", "")]
			get {
				// Returns whatever getCancelAction gives for this constant, wrapped as a
				// TrackAction peer; nothing is cached or mapped here.
				const string __id = "getCancelAction.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getConfirmationResId</java-name>
		public unsafe int ConfirmationResId {
			[global::Android.Runtime.Register ("getConfirmationResId", "()I", "")]
			get {
				// The int from the Java getter is returned unchanged, and nothing here checks its
				// value.
				const string __id = "getConfirmationResId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='RecordingOptionConfirmation']/method[@name='showConfirmationToast' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("showConfirmationToast", "(Landroid/content/Context;Landroid/view/ViewGroup;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe void ShowConfirmationToast (global::Android.Content.Context context, global::Android.Views.ViewGroup root, global::Kotlin.Jvm.Functions.IFunction0 onConfirm, global::Kotlin.Jvm.Functions.IFunction0 onCancel)
		{
			// Forwards to the Java showConfirmationToast on this constant, passing a context, a
			// root ViewGroup and two callbacks. Which callback runs, and when, is decided by the
			// Java code.
			const string __id = "showConfirmationToast.(Landroid/content/Context;Landroid/view/ViewGroup;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null argument becomes IntPtr.Zero, so Java receives null rather than the call
				// failing here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// The IFunction0 arguments are cast to Java.Lang.Object to get their handles. A
				// callback that is not a Java.Lang.Object throws InvalidCastException before any
				// Java call is made.
				__args [2] = new global::Java.Interop.JniArgumentValue ((onConfirm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onConfirm).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((onCancel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onCancel).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The handles in __args are raw pointers that the GC does not track. KeepAlive
				// keeps each managed wrapper reachable until the Java call returns, so its Java
				// object is not released mid-call, and placing it in finally keeps this true when
				// the call throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (root);
				global::System.GC.KeepAlive (onConfirm);
				global::System.GC.KeepAlive (onCancel);
			}
		}

		/// <java-name>valueOf</java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation ValueOf (string p0)
		{
			// p0 is the constant name. Its Java string copy is freed in the finally block whether
			// valueOf returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;", __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>values</java-name>
		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation;";
			// Calls the static values method with no arguments. GetArray then takes ownership of
			// the local array reference and builds a new managed array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptionConfirmation));
		}

		/// <summary>
		/// Lookup table tying the JNI class name to RecordingOptionConfirmation. Constant, instance
		/// and static ids above all resolve through it, so they must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptionConfirmation", typeof (RecordingOptionConfirmation));
	}
}
