/*
 * Binds a Java listener whose one callback receives a game id, an account key and a
 * ScreenMessageInfo source. The invoker sends managed calls to Java by creating Java strings for
 * the two ids, passing the source's handle, and freeing the strings afterwards. Calls from Java
 * arrive through a static n_ method that converts every argument to managed form before forwarding
 * it. The implementor packs the three arguments into an InteractivePlayerButtonClickEventArgs and
 * raises a single EventHandler with its stored sender. The invoker keeps one global class
 * reference from its constructor until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='InteractivePlayerButtonClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerInvoker")]
	public partial interface IInteractivePlayerButtonClickListener : IJavaObject, IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='InteractivePlayerButtonClickListener']/method[@name='onInteractivePlayerButtonClicked' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.ScreenMessageInfo']]"
		[Register ("onInteractivePlayerButtonClicked", "(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V", "GetOnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnInteractivePlayerButtonClicked (string interactivePlayerGameId, string interactivePlayerAccountKey, ScreenMessageInfo source);
		
	}

	/// <summary>
	/// Wraps a Java object that already implements the listener. No Java class is created for this
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener", DoNotGenerateAcw=true)]
	internal class IInteractivePlayerButtonClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method lookups and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static cache for the native delegate, filled on the runtime's first request.
		/// </summary>
		static Delegate cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers for the three-argument Java callback,
		/// creating it once.
		/// </summary>
		static Delegate GetOnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_Handler ()
		{
			if (cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ == null)
				cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_);
			return cb_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_;
		}

		/// <summary>
		/// Java-to-managed entry point. All three JNI references belong to the caller, so each
		/// conversion uses DoNotTransfer.
		/// </summary>
		static void n_OnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interactivePlayerGameId, IntPtr native_interactivePlayerAccountKey, IntPtr native_source)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied into managed strings, and the ! marks them as non-null for
			// the compiler.
			string interactivePlayerGameId = JNIEnv.GetString (native_interactivePlayerGameId, JniHandleOwnership.DoNotTransfer)!;
			string interactivePlayerAccountKey = JNIEnv.GetString (native_interactivePlayerAccountKey, JniHandleOwnership.DoNotTransfer)!;
			// Resolves or creates the managed wrapper for the source object.
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo? source = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo> (native_source, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInteractivePlayerButtonClicked (interactivePlayerGameId, interactivePlayerAccountKey, source);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call.
		/// </summary>
		IntPtr id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_;
		/// <summary>
		/// Calls the Java callback with the two ids and the source object.
		/// </summary>
		public unsafe void OnInteractivePlayerButtonClicked (string interactivePlayerGameId, string interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source)
		{
			if (id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ == IntPtr.Zero)
				id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_ = JNIEnv.GetMethodID (class_ref, "onInteractivePlayerButtonClicked", "(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V");
			// Each string becomes a Java local reference that must stay alive until the call
			// returns.
			IntPtr native_interactivePlayerGameId = JNIEnv.NewString (interactivePlayerGameId);
			IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
			// Three argument slots on the stack, in the Java parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_interactivePlayerGameId);
			__args [1] = new JValue (native_interactivePlayerAccountKey);
			// A null source is passed as a null Java reference. Otherwise its existing handle is
			// passed, so nothing needs freeing afterwards.
			__args [2] = new JValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_, __args);
			// Only the two string references were created here, so only those are deleted.
			JNIEnv.DeleteLocalRef (native_interactivePlayerGameId);
			JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
		}

		/// <summary>
		/// Interface class reference used by Validate.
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

		/// <summary>
		/// Typed lookup that hides the base GetObject and returns the peer as the listener
		/// interface.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before construction if the handle does not implement the
		/// listener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.InteractivePlayerButtonClickListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once, zeroes it, and then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and frees the local reference.
		/// </summary>
		public IInteractivePlayerButtonClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member table tying the listener's Java name to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener", typeof (IInteractivePlayerButtonClickListenerInvoker));
	}

	/// <summary>
	/// Carries the callback's three arguments to handlers. The values are set once in the
	/// constructor and are read-only afterwards.
	/// </summary>
	public class InteractivePlayerButtonClickEventArgs : global::System.EventArgs {
		public InteractivePlayerButtonClickEventArgs (string interactivePlayerGameId, string interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source)
		{
			this.interactivePlayerGameId = interactivePlayerGameId;
			this.interactivePlayerAccountKey = interactivePlayerAccountKey;
			this.source = source;
		}
		
		/// <summary>
		/// Backing field for InteractivePlayerGameId.
		/// </summary>
		string interactivePlayerGameId;
		public string InteractivePlayerGameId {
			get { return interactivePlayerGameId; }
		}
		
		string interactivePlayerAccountKey;
		public string InteractivePlayerAccountKey {
			get { return interactivePlayerAccountKey; }
		}
		
		Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source;
		public Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo Source {
			get { return source; }
		}
	}


	/// <summary>
	/// Java-visible implementation that turns the callback into a managed event.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListenerImplementor")]
	internal sealed class IInteractivePlayerButtonClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener {
		/// <summary>
		/// Sender handed to the handler. It stays null if the constructor returns early.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer only when the base has not already provided a handle.
		/// </summary>
		public unsafe IInteractivePlayerButtonClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, binds it to this peer, runs the Java constructor, and
			// then records the sender.
			JniObjectReference o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Single handler slot. Callers combine and remove delegates on this field directly.
		/// </summary>
		public EventHandler<InteractivePlayerButtonClickEventArgs>? Handler;
		public void OnInteractivePlayerButtonClicked (string interactivePlayerGameId, string interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source)
		{
			// Snapshots the handler so a concurrent removal cannot produce a null call. A fresh
			// event-args object is built for each callback.
			var __h = Handler;
			if (__h != null)
				__h.Invoke (sender, new InteractivePlayerButtonClickEventArgs (interactivePlayerGameId, interactivePlayerAccountKey, source));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IInteractivePlayerButtonClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
