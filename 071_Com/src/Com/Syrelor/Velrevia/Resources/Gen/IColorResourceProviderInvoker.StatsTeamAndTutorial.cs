/*
 * Exposes twelve Java color getters as ColorKMM properties on a managed wrapper around a Java
 * object implementing IColorResourceProvider: six for a stats screen's tab divider and team
 * selector, and six for a tutorial's background, buttons, hint, skip and title. Each color has
 * three cooperating members. A property calls the Java getter through a lazily resolved method ID.
 * An n_ callback lets native code read the same property from a managed implementation. A handler
 * accessor builds and caches the delegate for that callback. Method lookups go through class_ref,
 * so it must refer to the Java class before any property is first read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Resources.Gen {

	internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider {

		/// <summary>
		/// Returns the delegate the runtime binds to the Java method getVelreviaStatsTabbarDivider,
		/// built once and cached in a static field so each registration reuses the same instance.
		/// Holding it in a static field also keeps it reachable, so native code never calls into a
		/// collected delegate.
		/// </summary>
		static Delegate GetGetVelreviaStatsTabbarDividerHandler ()
		{
			// The null check keeps one delegate per callback. The cast to _JniMarshal_PP_L fixes
			// the shape native code expects: two pointers in (the JNI environment and the Java
			// receiver) and one object reference out.
			if (cb_getVelreviaStatsTabbarDivider is null)
				cb_getVelreviaStatsTabbarDivider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabbarDivider);
			return cb_getVelreviaStatsTabbarDivider;
		}

		/// <summary>
		/// Native code enters here when Java calls getVelreviaStatsTabbarDivider on an object
		/// backed by a managed IColorResourceProvider. The call is mapped back onto the managed
		/// property, and the result is returned as a JNI reference.
		/// </summary>
		static IntPtr n_GetVelreviaStatsTabbarDivider (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller for the length
			// of the call. The lookup must neither take nor release that reference, since Java
			// still holds it after this method returns.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed ColorKMM into a local reference, which is the
			// form a JNI method returns to its Java caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabbarDivider);
		}

		/// <summary>
		/// Every read calls the Java getter on the wrapped object. Nothing is cached except the
		/// method ID, so two reads cross into Java twice.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabbarDivider {
			get {
				// IntPtr.Zero marks an unresolved method ID, so the name-and-signature lookup runs
				// on the first read and later reads reuse the ID. The signature declares no
				// arguments and a com.syrelor.resources.entity.ColorKMM result, and it must match
				// the Java declaration for the lookup to succeed.
				if (id_getVelreviaStatsTabbarDivider == IntPtr.Zero)
					id_getVelreviaStatsTabbarDivider = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabbarDivider", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// CallObjectMethod yields a local reference owned by this call. TransferLocalRef
				// passes that ownership to GetObject, so no local reference is left behind after
				// wrapping. The trailing ! only silences the nullable warning and does not check
				// the result.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTabbarDivider), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the delegate for the placeholder color callback the same way. Each handler must
		/// wrap its own n_ method, or Java would receive a different color than it asked for.
		/// </summary>
		static Delegate GetGetVelreviaStatsTeamPlaceholderColorHandler ()
		{
			if (cb_getVelreviaStatsTeamPlaceholderColor is null)
				cb_getVelreviaStatsTeamPlaceholderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTeamPlaceholderColor);
			return cb_getVelreviaStatsTeamPlaceholderColor;
		}

		/// <summary>
		/// Runs for getVelreviaStatsTeamPlaceholderColor and resolves the managed receiver without
		/// taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_GetVelreviaStatsTeamPlaceholderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTeamPlaceholderColor);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamPlaceholderColor {
			get {
				// Resolved once. The Java name here and the one in the n_ callback above must name
				// the same getter.
				if (id_getVelreviaStatsTeamPlaceholderColor == IntPtr.Zero)
					id_getVelreviaStatsTeamPlaceholderColor = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTeamPlaceholderColor", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTeamPlaceholderColor), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for the selected team-selector background, cached in its own field so it is
		/// created once.
		/// </summary>
		static Delegate GetGetVelreviaStatsTeamSelectorBkgSelectedHandler ()
		{
			if (cb_getVelreviaStatsTeamSelectorBkgSelected is null)
				cb_getVelreviaStatsTeamSelectorBkgSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTeamSelectorBkgSelected);
			return cb_getVelreviaStatsTeamSelectorBkgSelected;
		}

		static IntPtr n_GetVelreviaStatsTeamSelectorBkgSelected (IntPtr jnienv, IntPtr native__this)
		{
			// The managed object found here is whatever implements the interface for that Java
			// instance, and its property supplies the selected background.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTeamSelectorBkgSelected);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorBkgSelected {
			get {
				if (id_getVelreviaStatsTeamSelectorBkgSelected == IntPtr.Zero)
					id_getVelreviaStatsTeamSelectorBkgSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTeamSelectorBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The local reference from Java is handed to the wrapper, as in the other
				// properties.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTeamSelectorBkgSelected), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Unselected background counterpart of the handler above, with the same once-only
		/// creation.
		/// </summary>
		static Delegate GetGetVelreviaStatsTeamSelectorBkgUnselectedHandler ()
		{
			if (cb_getVelreviaStatsTeamSelectorBkgUnselected is null)
				cb_getVelreviaStatsTeamSelectorBkgUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTeamSelectorBkgUnselected);
			return cb_getVelreviaStatsTeamSelectorBkgUnselected;
		}

		static IntPtr n_GetVelreviaStatsTeamSelectorBkgUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed unselected background and hands Java a fresh local reference to
			// it.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTeamSelectorBkgUnselected);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorBkgUnselected {
			get {
				// The selected and unselected getters differ only in name, so a typo in this
				// string would resolve the wrong color without any type error.
				if (id_getVelreviaStatsTeamSelectorBkgUnselected == IntPtr.Zero)
					id_getVelreviaStatsTeamSelectorBkgUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTeamSelectorBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTeamSelectorBkgUnselected), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the callback for the selected team-selector text color.
		/// </summary>
		static Delegate GetGetVelreviaStatsTeamSelectorTextSelectedHandler ()
		{
			if (cb_getVelreviaStatsTeamSelectorTextSelected is null)
				cb_getVelreviaStatsTeamSelectorTextSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTeamSelectorTextSelected);
			return cb_getVelreviaStatsTeamSelectorTextSelected;
		}

		static IntPtr n_GetVelreviaStatsTeamSelectorTextSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value becomes a local reference that Java owns after the return.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTeamSelectorTextSelected);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorTextSelected {
			get {
				if (id_getVelreviaStatsTeamSelectorTextSelected == IntPtr.Zero)
					id_getVelreviaStatsTeamSelectorTextSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTeamSelectorTextSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Ownership of the returned local reference passes to the wrapper, so this getter
				// releases nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTeamSelectorTextSelected), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the callback for the unselected text color, which pairs with the selected text
		/// handler above.
		/// </summary>
		static Delegate GetGetVelreviaStatsTeamSelectorTextUnselectedHandler ()
		{
			if (cb_getVelreviaStatsTeamSelectorTextUnselected is null)
				cb_getVelreviaStatsTeamSelectorTextUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTeamSelectorTextUnselected);
			return cb_getVelreviaStatsTeamSelectorTextUnselected;
		}

		static IntPtr n_GetVelreviaStatsTeamSelectorTextUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed unselected text color to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTeamSelectorTextUnselected);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorTextUnselected {
			get {
				// Looks up getVelreviaStatsTeamSelectorTextUnselected on the first read only.
				if (id_getVelreviaStatsTeamSelectorTextUnselected == IntPtr.Zero)
					id_getVelreviaStatsTeamSelectorTextUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTeamSelectorTextUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaStatsTeamSelectorTextUnselected), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// First of the tutorial handlers. It follows the same create-once pattern as the stats
		/// handlers.
		/// </summary>
		static Delegate GetGetVelreviaTutorialBkgHandler ()
		{
			if (cb_getVelreviaTutorialBkg is null)
				cb_getVelreviaTutorialBkg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialBkg);
			return cb_getVelreviaTutorialBkg;
		}

		static IntPtr n_GetVelreviaTutorialBkg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java call for the tutorial background to the managed implementation.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialBkg {
			get {
				// The ID is resolved against class_ref like every other getter here, so each
				// getter depends on the same Java class binding.
				if (id_getVelreviaTutorialBkg == IntPtr.Zero)
					id_getVelreviaTutorialBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaTutorialBkg), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the callback for the tutorial button background.
		/// </summary>
		static Delegate GetGetVelreviaTutorialButtonBkgHandler ()
		{
			if (cb_getVelreviaTutorialButtonBkg is null)
				cb_getVelreviaTutorialButtonBkg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialButtonBkg);
			return cb_getVelreviaTutorialButtonBkg;
		}

		static IntPtr n_GetVelreviaTutorialButtonBkg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed button background to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialButtonBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialButtonBkg {
			get {
				// One lookup per process path through this check; later reads skip it.
				if (id_getVelreviaTutorialButtonBkg == IntPtr.Zero)
					id_getVelreviaTutorialButtonBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialButtonBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaTutorialButtonBkg), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the callback for the tutorial button title color.
		/// </summary>
		static Delegate GetGetVelreviaTutorialButtonTitleHandler ()
		{
			if (cb_getVelreviaTutorialButtonTitle is null)
				cb_getVelreviaTutorialButtonTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialButtonTitle);
			return cb_getVelreviaTutorialButtonTitle;
		}

		static IntPtr n_GetVelreviaTutorialButtonTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed button title color on behalf of the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialButtonTitle);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialButtonTitle {
			get {
				// The ID field is non-zero after the first successful lookup, which is what lets
				// later reads skip GetMethodID.
				if (id_getVelreviaTutorialButtonTitle == IntPtr.Zero)
					id_getVelreviaTutorialButtonTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialButtonTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaTutorialButtonTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the callback for the tutorial hint color.
		/// </summary>
		static Delegate GetGetVelreviaTutorialHintHandler ()
		{
			if (cb_getVelreviaTutorialHint is null)
				cb_getVelreviaTutorialHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialHint);
			return cb_getVelreviaTutorialHint;
		}

		static IntPtr n_GetVelreviaTutorialHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed hint color back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialHint);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialHint {
			get {
				if (id_getVelreviaTutorialHint == IntPtr.Zero)
					id_getVelreviaTutorialHint = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialHint", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the Java hint color and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaTutorialHint), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the callback for the tutorial skip color.
		/// </summary>
		static Delegate GetGetVelreviaTutorialSkipHandler ()
		{
			if (cb_getVelreviaTutorialSkip is null)
				cb_getVelreviaTutorialSkip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialSkip);
			return cb_getVelreviaTutorialSkip;
		}

		static IntPtr n_GetVelreviaTutorialSkip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed skip color for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialSkip);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialSkip {
			get {
				if (id_getVelreviaTutorialSkip == IntPtr.Zero)
					id_getVelreviaTutorialSkip = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialSkip", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the Java skip color. The ! asserts a non-null result without checking it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaTutorialSkip), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Last handler. It caches the callback for the tutorial title color.
		/// </summary>
		static Delegate GetGetVelreviaTutorialTitleHandler ()
		{
			if (cb_getVelreviaTutorialTitle is null)
				cb_getVelreviaTutorialTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialTitle);
			return cb_getVelreviaTutorialTitle;
		}

		static IntPtr n_GetVelreviaTutorialTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed title color to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialTitle);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialTitle {
			get {
				// Resolves getVelreviaTutorialTitle on the first read against the class bound
				// below.
				if (id_getVelreviaTutorialTitle == IntPtr.Zero)
					id_getVelreviaTutorialTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the Java title color and takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaTutorialTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Binds this invoker to the Java type
		/// com/syrelor/velrevia/resources/gen/ColorResourceProvider. The JNI name must match the
		/// Java class exactly, or member lookups through this table fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/resources/gen/ColorResourceProvider", typeof (IColorResourceProviderInvoker));
	}
}
