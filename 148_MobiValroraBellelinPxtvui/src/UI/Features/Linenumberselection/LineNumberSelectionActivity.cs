/*
 * Exposes a Java Android activity class to managed code through JNI. Each managed member forwards
 * to the Java method named in its Register attribute, looked up in the shared _members table by a
 * "name.signature" id. The static n_ callbacks work the other way: Java calls them, and they find
 * the managed wrapper and run a managed override. Handler getters build those callback delegates
 * on first request and cache them in static fields. Objects returned from Java arrive as local
 * references, and ownership passes to the managed wrapper.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection {
	/// <summary>
	/// Register ties this managed type to the Java class name; DoNotGenerateAcw=true stops a Java
	/// wrapper class from being produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/linenumberselection/LineNumberSelectionActivity", DoNotGenerateAcw=true)]
	public class LineNumberSelectionActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// The literal must equal the Java constant named in Register: a C# const is copied into
		/// callers at compile time and is never read back from Java.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_LINE_NUMBER_SELECTION_TYPE")]
		public const string ExtraLineNumberSelectionType = (string) "extraLineNumberSelectionType";

		[global::Android.Runtime.Register ("EXTRA_MIXED_LINE_NUMBERS")]
		public const string ExtraMixedLineNumbers = (string) "extraMixedLineNumbers";
		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members; "new" hides the base
		/// class member of the same name so code at this level gets this class, not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the handle and its ownership mode go straight
		/// to the base.
		/// </summary>
		protected LineNumberSelectionActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe LineNumberSelectionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during base construction means a Java object already backs this
			// instance, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Zero-length argument block, matching the "()V" constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// GetType() rather than a fixed type lets a managed subclass get its own Java peer
				// class. SetHandle must run before FinishCreateInstance so that callbacks made by
				// the Java constructor can already find this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, built by the handler below on first request and reused
		/// afterwards.
		/// </summary>
		static global::System.Delegate? cb_getAnalyticsTrackState;

		/// <summary>
		/// Named as the third Register argument on AnalyticsTrackState's getter; the runtime asks
		/// it for the delegate when binding the Java method to managed code.
		/// </summary>
		static global::System.Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState is null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point from Java: it wraps native__this without taking ownership of the reference,
		/// reads the possibly overridden property, and returns a new local reference for Java.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Virtual invocation, so the Java implementation is chosen by the runtime type of
				// the Java object; the returned local reference is handed over to the wrapper
				// through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static global::System.Delegate? cb_getViewModelClass;

		static global::System.Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass is null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Same path as n_GetAnalyticsTrackState, but for ViewModelClass.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// Calls the Java getter virtually and wraps the returned Class, taking ownership
				// of its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static global::System.Delegate? cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_;
#pragma warning disable 0169
		static global::System.Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_ is null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_;
		}

		/// <summary>
		/// A null Java argument makes GetObject return null, so the managed method receives null.
		/// </summary>
		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java LineNumber object is wrapped as the managed UiLineNumber type without
			// taking ownership of the caller's reference.
			var lineNumber = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiLineNumber> (native_lineNumber, JniHandleOwnership.DoNotTransfer);
			__this.AdapterItemSelected (lineNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed parameter type is UiLineNumber, but the JNI descriptor names the Java class
		/// mobi/valrora/bellelin/pxtvui/models/LineNumber. The descriptor must match the Java
		/// side, whatever the managed type is called.
		/// </summary>
		[global::Android.Runtime.Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/models/LineNumber;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_LineNumber_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiLineNumber? lineNumber)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/models/LineNumber;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((lineNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineNumber).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the Java call has returned, so its handle is
				// still valid during the call.
				GC.KeepAlive (lineNumber);
			}
		}

		[global::Android.Runtime.Register ("getDefaultLineNumberSelectionIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? GetDefaultLineNumberSelectionIntent (global::Android.Content.Context? context)
		{
			const string __id = "getDefaultLineNumberSelectionIntent.(Landroid/content/Context;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("getSettingsLineNumberSelectionIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? GetSettingsLineNumberSelectionIntent (global::Android.Content.Context? context)
		{
			const string __id = "getSettingsLineNumberSelectionIntent.(Landroid/content/Context;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name. It must match the Register on the type, since
		/// every "name.signature" id in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/linenumberselection/LineNumberSelectionActivity", typeof (LineNumberSelectionActivity));
	}
}
#pragma warning restore 1591
