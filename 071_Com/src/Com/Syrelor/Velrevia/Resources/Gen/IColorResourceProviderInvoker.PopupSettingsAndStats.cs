/*
 * Lets managed code read a set of popup, settings and stats colors, each returned as a ColorKMM,
 * from a Java object that implements the color provider interface. Each color is carried in two
 * directions. A property getter calls the matching Java getter through JNI, using a method ID that
 * is resolved on first use. A static n_ callback lets Java call into a managed implementation: it
 * reads the managed property and returns a local JNI reference. The Get…Handler methods build and
 * cache the delegate that wraps each n_ callback. The cb_ and id_ fields and class_ref are the
 * state these members fill and read.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Com.Syrelor.Resources.Entity;

namespace Com.Syrelor.Velrevia.Resources.Gen
{
	internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, IColorResourceProvider {

#pragma warning disable 0169
		/// <summary>
		/// Entered from Java when the getter runs on an object backed by managed code. jnienv is
		/// the calling thread's JNI environment, and native__this is the Java receiver whose
		/// managed peer supplies the value.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaPagerIndicatorUnselected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so this lookup
			// neither deletes it nor takes it over. The trailing ! only silences the nullable
			// warning and adds no runtime check. If the lookup yields null, the property read on
			// the next line throws a NullReferenceException.
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ColorKMM read from the managed implementation is turned into a local reference,
			// and that handle becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaPagerIndicatorUnselected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read crosses JNI to the wrapped Java object, and nothing from the result is cached
		/// on this side. Only the method ID is kept between reads.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaPagerIndicatorUnselected {
			get {
				// IntPtr.Zero marks the ID as unresolved, so GetMethodID runs only on the first
				// read and its result is stored in id_getVelreviaPagerIndicatorUnselected. The
				// descriptor "()L…ColorKMM;" is standard JNI notation for a method with no
				// parameters that returns an object of that class.
				if (id_getVelreviaPagerIndicatorUnselected == IntPtr.Zero)
					id_getVelreviaPagerIndicatorUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaPagerIndicatorUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// CallObjectMethod invokes the Java getter on this.Handle and returns a local
				// reference. TransferLocalRef hands that reference to the returned wrapper, which
				// becomes responsible for releasing it, so this getter does not delete it.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaPagerIndicatorUnselected), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java calls of getVelreviaPlayerPopupTitle to
		/// n_GetVelreviaPlayerPopupTitle on the managed side.
		/// </summary>
		static Delegate GetGetVelreviaPlayerPopupTitleHandler ()
		{
			// The delegate is created once and kept in cb_getVelreviaPlayerPopupTitle. Holding it
			// in a static field also keeps it reachable, so the garbage collector cannot reclaim a
			// delegate that native code may still call.
			if (cb_getVelreviaPlayerPopupTitle == null)
				cb_getVelreviaPlayerPopupTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaPlayerPopupTitle));
			// Every call after the first returns this same cached instance.
			return cb_getVelreviaPlayerPopupTitle;
		}

		/// <summary>
		/// Follows the same steps as each n_ callback here: find the managed peer of the Java
		/// receiver, read one property, and hand it back as a local reference.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaPlayerPopupTitle (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is borrowed, not owned, so no reference is released here.
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaPlayerPopupTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// The name and descriptor given to GetMethodID must match the Java method exactly. If they
		/// do not, the lookup fails on the first read of this property, and the other getters are
		/// not affected.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaPlayerPopupTitle {
			get {
				if (id_getVelreviaPlayerPopupTitle == IntPtr.Zero)
					id_getVelreviaPlayerPopupTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaPlayerPopupTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaPlayerPopupTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate bound to n_GetVelreviaPopupBkg, following the same
		/// create-once pattern as the handler methods above.
		/// </summary>
		static Delegate GetGetVelreviaPopupBkgHandler ()
		{
			if (cb_getVelreviaPopupBkg == null)
				cb_getVelreviaPopupBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaPopupBkg));
			return cb_getVelreviaPopupBkg;
		}

		/// <summary>
		/// Runs on whichever thread Java used for the call, and jnienv belongs to that thread.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaPopupBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaPopupBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Traced: on the first read, id_getVelreviaPopupBkg is IntPtr.Zero, so GetMethodID
		/// resolves and stores the ID before CallObjectMethod runs. On the second read the ID is
		/// nonzero, so the getter goes straight to CallObjectMethod.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaPopupBkg {
			get {
				if (id_getVelreviaPopupBkg == IntPtr.Zero)
					id_getVelreviaPopupBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaPopupBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The JNI call needs a live this.Handle. The method ID alone does not identify
				// which Java object is asked.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaPopupBkg), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the settings background entry. It returns the delegate cached in
		/// cb_getVelreviaSettingsBkg, creating it only when the field is still null.
		/// </summary>
		static Delegate GetGetVelreviaSettingsBkgHandler ()
		{
			if (cb_getVelreviaSettingsBkg == null)
				cb_getVelreviaSettingsBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsBkg));
			return cb_getVelreviaSettingsBkg;
		}

		/// <summary>
		/// The return value is a new local reference, and the Java caller receives it as the result
		/// of getVelreviaSettingsBkg.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the settings background color from the Java object on every access.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsBkg {
			get {
				if (id_getVelreviaSettingsBkg == IntPtr.Zero)
					id_getVelreviaSettingsBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsBkg), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The null test makes creation lazy. The first call stores a new delegate, and each later
		/// call finds the field set and returns it unchanged.
		/// </summary>
		static Delegate GetGetVelreviaSettingsItemSelectedValueHandler ()
		{
			if (cb_getVelreviaSettingsItemSelectedValue == null)
				cb_getVelreviaSettingsItemSelectedValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsItemSelectedValue));
			return cb_getVelreviaSettingsItemSelectedValue;
		}

		/// <summary>
		/// Callback for the selected-value color of a settings item. Its body differs from the
		/// others only in the property it reads.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsItemSelectedValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsItemSelectedValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each entry uses its own id_ field, so resolving one method ID never fills in another.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemSelectedValue {
			get {
				if (id_getVelreviaSettingsItemSelectedValue == IntPtr.Zero)
					id_getVelreviaSettingsItemSelectedValue = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemSelectedValue", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsItemSelectedValue), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the settings item title callback, creating it on first request.
		/// </summary>
		static Delegate GetGetVelreviaSettingsItemTitleHandler ()
		{
			if (cb_getVelreviaSettingsItemTitle == null)
				cb_getVelreviaSettingsItemTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsItemTitle));
			return cb_getVelreviaSettingsItemTitle;
		}

		/// <summary>
		/// The managed property must return a ColorKMM object. That value's handle, not a copy of
		/// its data, is what gets passed back to Java.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsItemTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsItemTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter name in the JNI lookup is the property name prefixed with "get" and with its
		/// first letter lowered, as in getVelreviaSettingsItemTitle.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTitle {
			get {
				if (id_getVelreviaSettingsItemTitle == IntPtr.Zero)
					id_getVelreviaSettingsItemTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsItemTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the tutorial background entry of a settings item, cached in
		/// cb_getVelreviaSettingsItemTutorialBkg.
		/// </summary>
		static Delegate GetGetVelreviaSettingsItemTutorialBkgHandler ()
		{
			if (cb_getVelreviaSettingsItemTutorialBkg == null)
				cb_getVelreviaSettingsItemTutorialBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsItemTutorialBkg));
			return cb_getVelreviaSettingsItemTutorialBkg;
		}

		/// <summary>
		/// Looks up the managed peer by the Java receiver reference, then reads
		/// VelreviaSettingsItemTutorialBkg from it.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsItemTutorialBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsItemTutorialBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is wrapped as a ColorKMM, and the wrapper owns the local reference that
		/// CallObjectMethod returned.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTutorialBkg {
			get {
				if (id_getVelreviaSettingsItemTutorialBkg == IntPtr.Zero)
					id_getVelreviaSettingsItemTutorialBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemTutorialBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsItemTutorialBkg), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the tutorial border color. It is built the same way, through
		/// JNINativeWrapper.CreateDelegate over the n_ callback.
		/// </summary>
		static Delegate GetGetVelreviaSettingsItemTutorialBkgBorderHandler ()
		{
			if (cb_getVelreviaSettingsItemTutorialBkgBorder == null)
				cb_getVelreviaSettingsItemTutorialBkgBorder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsItemTutorialBkgBorder));
			return cb_getVelreviaSettingsItemTutorialBkgBorder;
		}

		/// <summary>
		/// Callback that returns the tutorial border color from the managed implementation as a
		/// local reference.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsItemTutorialBkgBorder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsItemTutorialBkgBorder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-backed getter for the tutorial border color. Its method ID is resolved against
		/// class_ref on the first read.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTutorialBkgBorder {
			get {
				if (id_getVelreviaSettingsItemTutorialBkgBorder == IntPtr.Zero)
					id_getVelreviaSettingsItemTutorialBkgBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemTutorialBkgBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsItemTutorialBkgBorder), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for the tutorial title callback, built once per process run and
		/// then reused.
		/// </summary>
		static Delegate GetGetVelreviaSettingsItemTutorialTitleHandler ()
		{
			if (cb_getVelreviaSettingsItemTutorialTitle == null)
				cb_getVelreviaSettingsItemTutorialTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsItemTutorialTitle));
			return cb_getVelreviaSettingsItemTutorialTitle;
		}

		/// <summary>
		/// Same borrow-read-return sequence as the other n_ callbacks, applied here to the tutorial
		/// title color.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsItemTutorialTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsItemTutorialTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID lookup depends on class_ref already holding the Java interface class, because
		/// GetMethodID resolves the name within that class.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTutorialTitle {
			get {
				if (id_getVelreviaSettingsItemTutorialTitle == IntPtr.Zero)
					id_getVelreviaSettingsItemTutorialTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemTutorialTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsItemTutorialTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the selected title color of secondary settings items. The selected and
		/// unselected colors use separate handlers and fields.
		/// </summary>
		static Delegate GetGetVelreviaSettingsSecondaryItemTitleSelectedHandler ()
		{
			if (cb_getVelreviaSettingsSecondaryItemTitleSelected == null)
				cb_getVelreviaSettingsSecondaryItemTitleSelected = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsSecondaryItemTitleSelected));
			return cb_getVelreviaSettingsSecondaryItemTitleSelected;
		}

		/// <summary>
		/// Returns the managed peer's selected secondary title color to Java.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsSecondaryItemTitleSelected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsSecondaryItemTitleSelected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the selected secondary title color. The ID cached here is distinct from the one
		/// for the unselected variant below.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsSecondaryItemTitleSelected {
			get {
				if (id_getVelreviaSettingsSecondaryItemTitleSelected == IntPtr.Zero)
					id_getVelreviaSettingsSecondaryItemTitleSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsSecondaryItemTitleSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsSecondaryItemTitleSelected), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the unselected secondary title color, lazily stored in its own cb_ field.
		/// </summary>
		static Delegate GetGetVelreviaSettingsSecondaryItemTitleUnselectedHandler ()
		{
			if (cb_getVelreviaSettingsSecondaryItemTitleUnselected == null)
				cb_getVelreviaSettingsSecondaryItemTitleUnselected = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaSettingsSecondaryItemTitleUnselected));
			return cb_getVelreviaSettingsSecondaryItemTitleUnselected;
		}

		/// <summary>
		/// Returns the unselected secondary title color from the managed implementation.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaSettingsSecondaryItemTitleUnselected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsSecondaryItemTitleUnselected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-backed getter for the unselected secondary title color, using the same lazy ID
		/// pattern.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsSecondaryItemTitleUnselected {
			get {
				if (id_getVelreviaSettingsSecondaryItemTitleUnselected == IntPtr.Zero)
					id_getVelreviaSettingsSecondaryItemTitleUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsSecondaryItemTitleUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaSettingsSecondaryItemTitleUnselected), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the stats background callback, cached after its first creation.
		/// </summary>
		static Delegate GetGetVelreviaStatsBackgroundHandler ()
		{
			if (cb_getVelreviaStatsBackground == null)
				cb_getVelreviaStatsBackground = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsBackground));
			return cb_getVelreviaStatsBackground;
		}

		/// <summary>
		/// The Java receiver is borrowed, and the stats background color read from its peer is
		/// returned as a new local reference.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsBackground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsBackground);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the stats background color through JNI on each access.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsBackground {
			get {
				if (id_getVelreviaStatsBackground == IntPtr.Zero)
					id_getVelreviaStatsBackground = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsBackground", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsBackground), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The bottom fade overlay uses two entries, Color0 and Color1. This handler covers Color0
		/// only.
		/// </summary>
		static Delegate GetGetVelreviaStatsBottomFadeOverlayGradientColor0Handler ()
		{
			if (cb_getVelreviaStatsBottomFadeOverlayGradientColor0 == null)
				cb_getVelreviaStatsBottomFadeOverlayGradientColor0 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsBottomFadeOverlayGradientColor0));
			return cb_getVelreviaStatsBottomFadeOverlayGradientColor0;
		}

		/// <summary>
		/// Returns gradient color 0 of the bottom fade overlay from the managed implementation.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsBottomFadeOverlayGradientColor0 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsBottomFadeOverlayGradientColor0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads gradient color 0. It shares no cached state with the Color1 getter.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsBottomFadeOverlayGradientColor0 {
			get {
				if (id_getVelreviaStatsBottomFadeOverlayGradientColor0 == IntPtr.Zero)
					id_getVelreviaStatsBottomFadeOverlayGradientColor0 = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsBottomFadeOverlayGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsBottomFadeOverlayGradientColor0), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for gradient color 1 of the bottom fade overlay, cached in
		/// cb_getVelreviaStatsBottomFadeOverlayGradientColor1.
		/// </summary>
		static Delegate GetGetVelreviaStatsBottomFadeOverlayGradientColor1Handler ()
		{
			if (cb_getVelreviaStatsBottomFadeOverlayGradientColor1 == null)
				cb_getVelreviaStatsBottomFadeOverlayGradientColor1 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsBottomFadeOverlayGradientColor1));
			return cb_getVelreviaStatsBottomFadeOverlayGradientColor1;
		}

		/// <summary>
		/// Returns gradient color 1 to the Java caller as a local reference.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsBottomFadeOverlayGradientColor1 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsBottomFadeOverlayGradientColor1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads gradient color 1 from the Java object, resolving its method ID on the first read.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsBottomFadeOverlayGradientColor1 {
			get {
				if (id_getVelreviaStatsBottomFadeOverlayGradientColor1 == IntPtr.Zero)
					id_getVelreviaStatsBottomFadeOverlayGradientColor1 = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsBottomFadeOverlayGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsBottomFadeOverlayGradientColor1), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the possession value color in the football game stats items.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemPossessionValueHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsItemPossessionValue == null)
				cb_getVelreviaStatsFootballGamestatsItemPossessionValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemPossessionValue));
			return cb_getVelreviaStatsFootballGamestatsItemPossessionValue;
		}

		/// <summary>
		/// Returns the possession value color from the managed peer.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsFootballGamestatsItemPossessionValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemPossessionValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the possession value color. The percent variant below is a separate Java method
		/// with its own ID.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemPossessionValue {
			get {
				if (id_getVelreviaStatsFootballGamestatsItemPossessionValue == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemPossessionValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemPossessionValue", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsFootballGamestatsItemPossessionValue), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the possession percent color, created lazily like the others.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemPossessionValuePercentHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent == null)
				cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemPossessionValuePercent));
			return cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent;
		}

		/// <summary>
		/// Returns the possession percent color to Java.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsFootballGamestatsItemPossessionValuePercent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemPossessionValuePercent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the possession percent color through JNI.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemPossessionValuePercent {
			get {
				if (id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemPossessionValuePercent", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the game stats item title color.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemTitleHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsItemTitle == null)
				cb_getVelreviaStatsFootballGamestatsItemTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemTitle));
			return cb_getVelreviaStatsFootballGamestatsItemTitle;
		}

		/// <summary>
		/// Returns the game stats item title color from the managed implementation.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsFootballGamestatsItemTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the game stats item title color, resolving its ID only once.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemTitle {
			get {
				if (id_getVelreviaStatsFootballGamestatsItemTitle == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsFootballGamestatsItemTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the title divider color in game stats items.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemTitleDividerHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsItemTitleDivider == null)
				cb_getVelreviaStatsFootballGamestatsItemTitleDivider = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemTitleDivider));
			return cb_getVelreviaStatsFootballGamestatsItemTitleDivider;
		}

		/// <summary>
		/// Returns the title divider color as a local reference owned by the Java caller.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsFootballGamestatsItemTitleDivider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemTitleDivider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the title divider color from the Java object.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemTitleDivider {
			get {
				if (id_getVelreviaStatsFootballGamestatsItemTitleDivider == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemTitleDivider = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemTitleDivider", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsFootballGamestatsItemTitleDivider), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the game stats item value color.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemValueHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsItemValue == null)
				cb_getVelreviaStatsFootballGamestatsItemValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemValue));
			return cb_getVelreviaStatsFootballGamestatsItemValue;
		}

		/// <summary>
		/// Returns the item value color from the managed peer.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsFootballGamestatsItemValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the item value color through JNI and wraps the returned local reference.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValue {
			get {
				if (id_getVelreviaStatsFootballGamestatsItemValue == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsItemValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValue", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (this.Handle, id_getVelreviaStatsFootballGamestatsItemValue), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the value divider color, cached in
		/// cb_getVelreviaStatsFootballGamestatsItemValueDivider after its first creation.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsItemValueDividerHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsItemValueDivider == null)
				cb_getVelreviaStatsFootballGamestatsItemValueDivider = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaStatsFootballGamestatsItemValueDivider));
			return cb_getVelreviaStatsFootballGamestatsItemValueDivider;
		}

		/// <summary>
		/// Returns the value divider color from the managed implementation, with the same reference
		/// ownership as every other callback here.
		/// </summary>
		static unsafe IntPtr n_GetVelreviaStatsFootballGamestatsItemValueDivider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsItemValueDivider);
		}
#pragma warning restore 0169
	}

}
