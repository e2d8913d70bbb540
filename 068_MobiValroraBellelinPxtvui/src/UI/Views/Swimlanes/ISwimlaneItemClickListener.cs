/*
 * Connects the Java SwimlaneItemClickListener type to .NET in both directions.
 * ISwimlaneItemClickListenerInvoker wraps an existing Java object so that managed code can call
 * its onSwimlaneItemClick. Its static n_ method is the opposite path: Java calls it, and it passes
 * the call on to the managed object behind the Java handle. ISwimlaneItemClickListenerImplementor
 * is a Java peer that turns each click into the Handler event. It packs the five callback
 * arguments into SwimlaneItemClickEventArgs and sends them with the stored sender.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener", DoNotGenerateAcw=true)]
	internal class ISwimlaneItemClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener {
		/// <summary>
		/// One static set of peer members is shared by every invoker instance, keyed to the
		/// registered Java interface name. It supplies java_class_ref for validation and the
		/// managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener", typeof (ISwimlaneItemClickListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, held per instance. Method
		/// IDs are resolved against this class, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper state exists. A handle whose
		/// object is not an instance of the interface causes an InvalidCastException naming its
		/// actual class, so no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneItemClickListener"));
			return handle;
		}

		/// <summary>
		/// The global reference is deleted once and then zeroed, so a second Dispose does not
		/// delete it again. Base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so it lasts for the wrapper's lifetime, and then the
		/// local reference is freed.
		/// </summary>
		public ISwimlaneItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_;
		public unsafe void OnSwimlaneItemClick (string? p0, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder? p1, int p2, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? p3, string? p4)
		{
			// The lookup by name and signature runs only on the first call, and later calls reuse
			// the cached ID. The signature must match the Java method exactly: two strings, the
			// view holder, an int, and the item.
			if (id_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ == IntPtr.Zero)
				id_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSwimlaneItemClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;Ljava/lang/String;)V");
			// The two strings become new Java local references, which are deleted right after the
			// call. The view holder and the item are already Java objects, so they go into JValue
			// directly and nothing needs to be freed for them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The five arguments are laid out in Java parameter order: string, view holder, int
			// position, item, string.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Caches the callback delegate, so that CreateDelegate runs only once for all instances.
		/// </summary>
		static Delegate cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java invokes for onSwimlaneItemClick. The cast fixes its
		/// native shape, which must match the parameter list of the n_ method below it.
		/// </summary>
		static Delegate GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_Handler ()
		{
			if (cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ == null)
				cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_);
			return cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives raw JNI handles from Java. Each one is wrapped or read with DoNotTransfer, so
		/// the references stay owned by the Java caller. The int position arrives as a plain value,
		/// and the call then goes on to the managed OnSwimlaneItemClick.
		/// </summary>
		static void n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder p1 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p3 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnSwimlaneItemClick (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Event data for an item click; P0 to P4 mirror the native callback arguments in order, P2
	/// being the int argument.
	/// </summary>
	public class SwimlaneItemClickEventArgs : global::System.EventArgs
	{

		public SwimlaneItemClickEventArgs (string p0, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder p1, int p2, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p3, string p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder p1;
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p3;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem P3 {
			get { return p3; }
		}

		string p4;
		public string P4 {
			get { return p4; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListenerImplementor")]
	internal sealed class ISwimlaneItemClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener {
		object sender;
		/// <summary>
		/// The Java object is created and finished in the same order as the banner implementor. The
		/// sender is kept so that handlers receive it instead of this peer.
		/// </summary>
		public ISwimlaneItemClickListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// The only handler field. When it is null, a click is ignored and __IsEmpty reports true.
		/// </summary>
		public EventHandler<SwimlaneItemClickEventArgs> Handler;

		public void OnSwimlaneItemClick (string? p0, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder? p1, int p2, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? p3, string? p4)
		{
			// The local copy stops a handler removed after the check from being invoked as null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemClickEventArgs (p0, p1, p2, p3, p4));
		}
		internal static bool __IsEmpty (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
