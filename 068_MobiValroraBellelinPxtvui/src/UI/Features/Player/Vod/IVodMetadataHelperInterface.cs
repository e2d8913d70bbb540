/*
 * Lets managed code use any Java object that implements the VodMetadataHelperInterface Java
 * interface, and lets Java call back into managed implementations of it. Outgoing calls use JNI
 * method IDs looked up on the object's own runtime class, which class_ref holds from construction
 * until Dispose; each ID is cached on first use. Incoming calls arrive at the static n_ functions,
 * which find the managed peer for the Java this reference and invoke the matching interface
 * member. The Get...Handler functions build each native delegate once and reuse it. A handle that
 * does not point to an implementing object is rejected before the peer is set up.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Android.Util;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMetadataHelperInterface", DoNotGenerateAcw=true)]
	internal class IVodMetadataHelperInterfaceInvoker : global::Java.Lang.Object, IVodMetadataHelperInterface {
		/// <summary>
		/// Static table for the interface type. java_class_ref uses it for the instance check in
		/// Validate, while method calls go through class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMetadataHelperInterface", typeof (IVodMetadataHelperInterfaceInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and released in Dispose; the method IDs below are looked up against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the per-instance class rather than the interface class, so method resolution
			// sees the object's actual implementation.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IVodMetadataHelperInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVodMetadataHelperInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a wrong handle throws InvalidCastException
			// before any peer state or global reference is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.vod.VodMetadataHelperInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing the global reference lets Dispose run more than once
			// without freeing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVodMetadataHelperInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// Promoting it to a global one keeps the class usable for later calls, and the local
			// one is freed at once to spare the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getFullScreenViews;
#pragma warning disable 0169
		static Delegate GetGetFullScreenViewsHandler ()
		{
			// Created once on first request and kept in a static field, so every registration
			// reuses the same delegate and it stays reachable while native code holds it.
			if (cb_getFullScreenViews == null)
				cb_getFullScreenViews = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFullScreenViews));
			return cb_getFullScreenViews;
		}

		static IntPtr n_GetFullScreenViews (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns the reference to this object; the
			// lookup only borrows it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java takes ownership of the returned reference, so the list is converted to a new
			// local JNI handle.
			return global::Android.Runtime.JavaList<global::Android.Views.View?>.ToLocalJniHandle (__this.FullScreenViews);
		}
#pragma warning restore 0169

		IntPtr id_getFullScreenViews;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='getFullScreenViews' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Android.Views.View?> FullScreenViews {
			get {
				// The method ID is resolved on first use and cached in the instance; a zero value
				// means it has not been looked up yet.
				if (id_getFullScreenViews == IntPtr.Zero)
					id_getFullScreenViews = JNIEnv.GetMethodID (class_ref, "getFullScreenViews", "()Ljava/util/List;");
				// CallObjectMethod returns a local reference that TransferLocalRef hands to the
				// JavaList wrapper, which then owns and releases it.
				return global::Android.Runtime.JavaList<global::Android.Views.View?>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFullScreenViews), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_hideThumbnail;
#pragma warning disable 0169
		static Delegate GetHideThumbnailHandler ()
		{
			if (cb_hideThumbnail == null)
				cb_hideThumbnail = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_HideThumbnail));
			return cb_hideThumbnail;
		}

		static void n_HideThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideThumbnail ();
		}
#pragma warning restore 0169

		IntPtr id_hideThumbnail;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='hideThumbnail' and count(parameter)=0]"
		public unsafe void HideThumbnail ()
		{
			if (id_hideThumbnail == IntPtr.Zero)
				id_hideThumbnail = JNIEnv.GetMethodID (class_ref, "hideThumbnail", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_hideThumbnail);
		}

		static Delegate? cb_setMeta_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetMeta_Ljava_lang_Object_Handler ()
		{
			if (cb_setMeta_Ljava_lang_Object_ == null)
				cb_setMeta_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMeta_Ljava_lang_Object_));
			return cb_setMeta_Ljava_lang_Object_;
		}

		static void n_SetMeta_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataObject)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is wrapped without taking
			// ownership; a null Java argument reaches SetMeta as null.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_metadataObject, JniHandleOwnership.DoNotTransfer);
			__this.SetMeta (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMeta_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe void SetMeta (global::Java.Lang.Object? metadataObject)
		{
			if (id_setMeta_Ljava_lang_Object_ == IntPtr.Zero)
				id_setMeta_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setMeta", "(Ljava/lang/Object;)V");
			// A fresh local reference is made for the argument and deleted after the call returns,
			// so repeated calls do not pile up local references.
			IntPtr native_metadataObject = JNIEnv.ToLocalJniHandle (metadataObject);
			// One stack-allocated slot matches the single Object parameter in the
			// (Ljava/lang/Object;)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_metadataObject);
			JNIEnv.CallVoidMethod  (Handle, id_setMeta_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_metadataObject);
		}

		static Delegate? cb_showNotPlayableOverlay;
#pragma warning disable 0169
		static Delegate GetShowNotPlayableOverlayHandler ()
		{
			if (cb_showNotPlayableOverlay == null)
				cb_showNotPlayableOverlay = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ShowNotPlayableOverlay));
			return cb_showNotPlayableOverlay;
		}

		static void n_ShowNotPlayableOverlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowNotPlayableOverlay ();
		}
#pragma warning restore 0169

		IntPtr id_showNotPlayableOverlay;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='showNotPlayableOverlay' and count(parameter)=0]"
		public unsafe void ShowNotPlayableOverlay ()
		{
			if (id_showNotPlayableOverlay == IntPtr.Zero)
				id_showNotPlayableOverlay = JNIEnv.GetMethodID (class_ref, "showNotPlayableOverlay", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showNotPlayableOverlay);
		}

		static Delegate? cb_showThumbnail;
#pragma warning disable 0169
		static Delegate GetShowThumbnailHandler ()
		{
			if (cb_showThumbnail == null)
				cb_showThumbnail = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ShowThumbnail));
			return cb_showThumbnail;
		}

		static void n_ShowThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowThumbnail ();
		}
#pragma warning restore 0169

		IntPtr id_showThumbnail;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='showThumbnail' and count(parameter)=0]"
		public unsafe void ShowThumbnail ()
		{
			if (id_showThumbnail == IntPtr.Zero)
				id_showThumbnail = JNIEnv.GetMethodID (class_ref, "showThumbnail", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showThumbnail);
		}

	}

}
