/*
 * Binds a one-method Java interface whose process call takes a single, possibly null, string. The
 * invoker converts a managed string into a new Java string, calls process through a lazily cached
 * method ID, and then frees that string's local reference. In the other direction, a static n_
 * callback converts the incoming Java string to a managed one and forwards it to the managed peer.
 * The interface is internal, so these bindings are used only inside this assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ID3MarkerProcessor']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/ID3MarkerProcessor", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessorInvoker")]
	internal partial interface ID3MarkerProcessor : IJavaObject, IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ID3MarkerProcessor']/method[@name='process' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("process", "(Ljava/lang/String;)V", "GetProcess_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessorInvoker, DrabeTec.UI.Bindings")]
		void Process (string? value);
		
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/ID3MarkerProcessor", DoNotGenerateAcw=true)]
	internal class ID3MarkerProcessorInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor {

		IntPtr class_ref;

		/// <summary>
		/// Static cache for the JNI delegate that backs process, shared by all invokers.
		/// </summary>
		static Delegate cb_process_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_Process_Ljava_lang_String_ on the first request and returns
		/// the cached one afterwards.
		/// </summary>
		static Delegate GetProcess_Ljava_lang_String_Handler ()
		{
			if (cb_process_Ljava_lang_String_ == null)
				cb_process_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Process_Ljava_lang_String_);
			return cb_process_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the peer and copies the Java string into a
		/// managed string before forwarding it.
		/// </summary>
		static void n_Process_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java string reference with the caller. The result is
			// nullable because process accepts a null string.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Process (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for process, zero until first use.
		/// </summary>
		IntPtr id_process_Ljava_lang_String_;
		/// <summary>
		/// Calls process(String) on the wrapped Java object.
		/// </summary>
		public unsafe void Process (string? value)
		{
			if (id_process_Ljava_lang_String_ == IntPtr.Zero)
				id_process_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "process", "(Ljava/lang/String;)V");
			// Creates a Java string local reference that must outlive the call below.
			IntPtr native_value = JNIEnv.NewString (value);
			// One-slot argument array on the stack, valid only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_value);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_process_Ljava_lang_String_, __args);
			// Frees the Java string only after the call returns, since Java reads it during the
			// call.
			JNIEnv.DeleteLocalRef (native_value);
		}

		/// <summary>
		/// Interface class reference used by Validate for its instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessor> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that do not implement the interface before the base constructor stores
		/// them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.ID3MarkerProcessor"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference at most once and then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores a global reference to the object's concrete class for method lookups and frees
		/// the temporary local reference.
		/// </summary>
		public ID3MarkerProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member table tying this interface's Java name to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/ID3MarkerProcessor", typeof (ID3MarkerProcessorInvoker));
	}

}
