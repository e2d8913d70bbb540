/*
 * Lets managed code call a Java object that implements the VodMetadataHelperInterface Java
 * interface through IVodMetadataHelperInterface, and gives Java static entry points that call into
 * a managed implementation. For outgoing calls, the constructor takes a global reference to the
 * object's runtime class. Each member looks up its Java method ID on first use, caches it in a
 * field and invokes it through JNIEnv, packing any argument into a stack-allocated JValue array.
 * Incoming calls arrive at the static n_ methods, which turn the Java "this" handle into the
 * managed peer and forward to the matching interface member. Each n_ method is reached through a
 * Get...Handler method that builds its delegate once and then reuses it, and Dispose releases the
 * class reference.
 */
using System;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
    /// <summary>
    /// Binds this type to the Java interface name so the runtime uses it to wrap Java objects of
    /// that type. DoNotGenerateAcw keeps a Java-side wrapper class from being created for it.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMetadataHelperInterface", DoNotGenerateAcw = true)]
    internal class IVodMetadataHelperInterfaceInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface
    {
		/// <summary>
		/// Peer members tied to the Java interface type, shared by all instances. Only the
		/// interface class handle below is taken from them, and Validate uses it for the type
		/// check. Instance calls use class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMetadataHelperInterface", typeof (IVodMetadataHelperInterfaceInvoker));

		/// <summary>
		/// Handle of the interface class, not the concrete class of any wrapped object, so
		/// IsInstanceOf accepts any implementing class.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference owned by this instance. The constructor creates it and Dispose deletes
		/// it, and every GetMethodID lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle, or wraps it, with ownership
		/// handled as given by transfer.
		/// </summary>
		public static new IVodMetadataHelperInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVodMetadataHelperInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the base class takes ownership of it. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.vod.VodMetadataHelperInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it means a second Dispose skips
		/// the delete. The base class is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVodMetadataHelperInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// JNI hands back the class as a local reference, which is valid only in the current
			// native frame. It is promoted to a global reference for later calls, and the local
			// one is freed right away so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached in a static field and shared by all instances. It is created on the
		/// first handler request and returned unchanged afterwards.
		/// </summary>
		static Delegate cb_getFullScreenViews;
#pragma warning disable 0169
		static Delegate GetGetFullScreenViewsHandler ()
		{
			if (cb_getFullScreenViews == null)
				cb_getFullScreenViews = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFullScreenViews);
			return cb_getFullScreenViews;
		}

		/// <summary>
		/// Java keeps ownership of its "this" reference, hence DoNotTransfer. The managed list is
		/// converted into a new local JNI handle that is returned to Java as the method result.
		/// </summary>
		static IntPtr n_GetFullScreenViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (__this.FullScreenViews);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for this instance, where zero means it has not been looked up yet. Each
		/// id_ field below follows the same lazy pattern.
		/// </summary>
		IntPtr id_getFullScreenViews;
		public global::System.Collections.Generic.IList<global::Android.Views.View?> FullScreenViews {
			get {
				if (id_getFullScreenViews == IntPtr.Zero)
					id_getFullScreenViews = JNIEnv.GetMethodID (class_ref, "getFullScreenViews", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by the call to the list
				// wrapper, which becomes responsible for releasing it.
				return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFullScreenViews), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getThumbnailView;
#pragma warning disable 0169
		static Delegate GetGetThumbnailViewHandler ()
		{
			if (cb_getThumbnailView == null)
				cb_getThumbnailView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbnailView);
			return cb_getThumbnailView;
		}

		static IntPtr n_GetThumbnailView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the managed view's Java object, for Java to receive
			// as the result.
			return JNIEnv.ToLocalJniHandle (__this.ThumbnailView);
		}
#pragma warning restore 0169

		IntPtr id_getThumbnailView;
		public global::Android.Widget.ImageView ThumbnailView {
			get {
				if (id_getThumbnailView == IntPtr.Zero)
					id_getThumbnailView = JNIEnv.GetMethodID (class_ref, "getThumbnailView", "()Landroid/widget/ImageView;");
				// The returned local reference is handed to GetObject. It reuses an existing
				// managed peer for that ImageView or creates one.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (JNIEnv.CallObjectMethod (Handle, id_getThumbnailView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_;
#pragma warning disable 0169
		static Delegate GetAddDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_Handler ()
		{
			if (cb_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_ == null)
				cb_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_);
			return cb_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_;
		}

		static void n_AddDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadButtonClickListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped without taking ownership, because the reference belongs to
			// the Java caller for the duration of the call.
			var downloadButtonClickListener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener> (native_downloadButtonClickListener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddDTGButtonClickListener (downloadButtonClickListener);
		}
#pragma warning restore 0169

		IntPtr id_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_;
		public unsafe void AddDTGButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener? downloadButtonClickListener)
		{
			if (id_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_ == IntPtr.Zero)
				id_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_ = JNIEnv.GetMethodID (class_ref, "addDTGButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener;)V");
			// One JValue is enough for the single argument, and stackalloc keeps it off the
			// managed heap for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the listener's Java handle; a null listener is passed to Java as
			// a null reference.
			__args [0] = new JValue (downloadButtonClickListener);
			JNIEnv.CallVoidMethod (Handle, id_addDTGButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_DownloadButtonClickListener_, __args);
		}

		static Delegate cb_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_;
#pragma warning disable 0169
		static Delegate GetConfigureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_Handler ()
		{
			if (cb_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_ == null)
				cb_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_);
			return cb_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_;
		}

		static void n_ConfigureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the DownloadInfo peer for the Java argument without taking ownership, then
			// forwards it.
			var info = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadInfo> (native_info, JniHandleOwnership.DoNotTransfer)!;
			__this.ConfigureDTGButton (info);
		}
#pragma warning restore 0169

		IntPtr id_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_;
		public unsafe void ConfigureDTGButton (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadInfo? info)
		{
			if (id_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_ == IntPtr.Zero)
				id_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_ = JNIEnv.GetMethodID (class_ref, "configureDTGButton", "(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// The DownloadInfo's Java handle is passed directly; no extra local reference is made,
			// so nothing needs deleting after the call.
			__args [0] = new JValue (info);
			JNIEnv.CallVoidMethod (Handle, id_configureDTGButton_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_, __args);
		}

		static Delegate cb_hideThumbnail;
#pragma warning disable 0169
		static Delegate GetHideThumbnailHandler ()
		{
			if (cb_hideThumbnail == null)
				cb_hideThumbnail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideThumbnail);
			return cb_hideThumbnail;
		}

		static void n_HideThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A parameterless callback: the only work is resolving the managed peer and forwarding
			// the call.
			__this.HideThumbnail ();
		}
#pragma warning restore 0169

		IntPtr id_hideThumbnail;
		public void HideThumbnail ()
		{
			if (id_hideThumbnail == IntPtr.Zero)
				id_hideThumbnail = JNIEnv.GetMethodID (class_ref, "hideThumbnail", "()V");
			// No arguments, so the call takes no JValue array.
			JNIEnv.CallVoidMethod (Handle, id_hideThumbnail);
		}

		static Delegate cb_removeDTGButtonClicklistener;
#pragma warning disable 0169
		static Delegate GetRemoveDTGButtonClicklistenerHandler ()
		{
			if (cb_removeDTGButtonClicklistener == null)
				cb_removeDTGButtonClicklistener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveDTGButtonClicklistener);
			return cb_removeDTGButtonClicklistener;
		}

		static void n_RemoveDTGButtonClicklistener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's call to the managed implementation's RemoveDTGButtonClicklistener.
			__this.RemoveDTGButtonClicklistener ();
		}
#pragma warning restore 0169

		IntPtr id_removeDTGButtonClicklistener;
		public void RemoveDTGButtonClicklistener ()
		{
			if (id_removeDTGButtonClicklistener == IntPtr.Zero)
				id_removeDTGButtonClicklistener = JNIEnv.GetMethodID (class_ref, "removeDTGButtonClicklistener", "()V");
			// Invoked on the wrapped Java object with no arguments; any listener state lives on
			// the Java side.
			JNIEnv.CallVoidMethod (Handle, id_removeDTGButtonClicklistener);
		}

		static Delegate cb_setMeta_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetMeta_Ljava_lang_Object_Handler ()
		{
			if (cb_setMeta_Ljava_lang_Object_ == null)
				cb_setMeta_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMeta_Ljava_lang_Object_);
			return cb_setMeta_Ljava_lang_Object_;
		}

		static void n_SetMeta_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataObject)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, this one does not assert non-null, so a null metadata
			// object from Java reaches SetMeta as null.
			var metadataObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_metadataObject, JniHandleOwnership.DoNotTransfer);
			__this.SetMeta (metadataObject);
		}
#pragma warning restore 0169

		IntPtr id_setMeta_Ljava_lang_Object_;
		public unsafe void SetMeta (global::Java.Lang.Object? metadataObject)
		{
			if (id_setMeta_Ljava_lang_Object_ == IntPtr.Zero)
				id_setMeta_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setMeta", "(Ljava/lang/Object;)V");
			// Takes a separate local reference for the argument object. For a null metadataObject
			// it is zero, which Java receives as null.
			IntPtr native_metadataObject = JNIEnv.ToLocalJniHandle (metadataObject);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_metadataObject);
			JNIEnv.CallVoidMethod (Handle, id_setMeta_Ljava_lang_Object_, __args);
			// Releases the local reference once the call returns; without this it would stay alive
			// until the current native frame ends.
			JNIEnv.DeleteLocalRef (native_metadataObject);
		}

		static Delegate cb_showNotPlayableOverlay;
#pragma warning disable 0169
		static Delegate GetShowNotPlayableOverlayHandler ()
		{
			if (cb_showNotPlayableOverlay == null)
				cb_showNotPlayableOverlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowNotPlayableOverlay);
			return cb_showNotPlayableOverlay;
		}

		static void n_ShowNotPlayableOverlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the peer without taking ownership of Java's reference and forwards the
			// call.
			__this.ShowNotPlayableOverlay ();
		}
#pragma warning restore 0169

		IntPtr id_showNotPlayableOverlay;
		public void ShowNotPlayableOverlay ()
		{
			if (id_showNotPlayableOverlay == IntPtr.Zero)
				id_showNotPlayableOverlay = JNIEnv.GetMethodID (class_ref, "showNotPlayableOverlay", "()V");
			// Same lazy lookup-then-call sequence as HideThumbnail, against the method named
			// showNotPlayableOverlay.
			JNIEnv.CallVoidMethod (Handle, id_showNotPlayableOverlay);
		}

		static Delegate cb_showThumbnail;
#pragma warning disable 0169
		static Delegate GetShowThumbnailHandler ()
		{
			if (cb_showThumbnail == null)
				cb_showThumbnail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowThumbnail);
			return cb_showThumbnail;
		}

		static void n_ShowThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's showThumbnail call to the managed implementation.
			__this.ShowThumbnail ();
		}
#pragma warning restore 0169

		IntPtr id_showThumbnail;
		public void ShowThumbnail ()
		{
			if (id_showThumbnail == IntPtr.Zero)
				id_showThumbnail = JNIEnv.GetMethodID (class_ref, "showThumbnail", "()V");
			// Calls showThumbnail on the wrapped Java object; ShowThumbnail and HideThumbnail each
			// hold their own cached method ID.
			JNIEnv.CallVoidMethod (Handle, id_showThumbnail);
		}
	}
}
