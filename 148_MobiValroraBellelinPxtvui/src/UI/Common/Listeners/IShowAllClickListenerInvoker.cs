/*
 * Wraps a Java object that implements the ShowAllClickListener interface so managed code can call
 * it through IShowAllClickListener. The constructor checks the handle against the Java interface
 * type, then keeps a global reference to the object's own Java class. OnShowAllClick resolves its
 * method ID on that class once and caches it in an instance field. The static n_ method and its
 * lazily created delegate carry calls the other way, from Java into a managed implementation.
 * Dispose releases the global class reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='ShowAllClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener", DoNotGenerateAcw=true)]
	internal class IShowAllClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not of the interface;
		/// zero before the constructor sets it and after Dispose clears it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Binds the JNI name of the listener interface to this wrapper type; java_class_ref and
		/// ThresholdType are both read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener", typeof (IShowAllClickListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, with ownership of the handle passed on as
		/// transfer says.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException, naming both class names, before any wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.common.listeners.ShowAllClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check lets Dispose run more than once: after the first pass class_ref is
			// zero, so DeleteGlobalRef is not called again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShowAllClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current native frame;
			// promoting it to a global one lets class_ref outlive this constructor, and the local
			// one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-to-managed delegate on first use and returns the same one on later
		/// calls.
		/// </summary>
		static Delegate GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler ()
		{
			if (cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == null)
				cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_);
			return cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
		}

		/// <summary>
		/// Entry point for Java calls: looks up the managed peers for the receiver and the Swimlane
		/// argument without taking ownership of either handle, then dispatches to OnShowAllClick.
		/// </summary>
		static void n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnShowAllClick (p0);
		}
#pragma warning restore 0169

		IntPtr id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
		public unsafe void OnShowAllClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? p0)
		{
			// The method ID is looked up on the object's concrete class on the first call only and
			// then cached per instance.
			if (id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == IntPtr.Zero)
				id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNIEnv.GetMethodID (class_ref, "onShowAllClick", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Swimlane is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_, __args);
		}

	}
}
