/*
 * Bridges Java objects implementing ColorResourceProvider and managed code in both directions, for
 * getters that take no arguments and return a ColorKMM. Managed reads go through the properties:
 * each resolves its Java getter's method ID once, caches it in a static id_ field, calls the
 * getter on Handle and wraps the returned local reference. Java calls go the other way: each
 * GetGet…Handler lazily caches, in a static cb_ field, a delegate around an n_ method that finds
 * the managed IColorResourceProvider for the receiver, reads the matching property and returns a
 * new local reference. These static caches and class_ref are shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Resources.Gen {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']"
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/resources/gen/ColorResourceProvider", DoNotGenerateAcw=true)]
	internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider {
		/// <summary>
		/// Reads the color from the wrapped Java object on every access. Only the method ID is
		/// cached, never the ColorKMM itself, so each read crosses into Java again and reflects
		/// whatever the provider returns at that moment.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarContainerBkgGradientColor0 {
			get {
				// IntPtr.Zero means the ID has not been resolved yet. The field is static, so the
				// first read on any instance pays for GetMethodID and later reads skip it. The
				// descriptor "()L…/ColorKMM;" encodes no parameters and an object return of that
				// class, and it must match the Java method exactly or the lookup fails.
				if (id_getVelreviaControllerSeekbarContainerBkgGradientColor0 == IntPtr.Zero)
					id_getVelreviaControllerSeekbarContainerBkgGradientColor0 = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarContainerBkgGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// CallObjectMethod yields a JNI local reference. TransferLocalRef gives that
				// reference to the wrapper, which then becomes responsible for releasing it, so
				// nothing here may delete it again. The ID must already be resolved by this point,
				// which is why the check comes first.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarContainerBkgGradientColor0), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the callback that lets Java reach the managed
		/// VelreviaControllerSeekbarContainerBkgGradientColor1 getter. When Java calls the getter
		/// on a managed object, it is routed through this delegate.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarContainerBkgGradientColor1Handler ()
		{
			// The delegate is built only on the first request and kept in a static field.
			// JNINativeWrapper.CreateDelegate wraps
			// n_GetVelreviaControllerSeekbarContainerBkgGradientColor1 so managed exceptions are
			// handled at the JNI boundary instead of unwinding into Java. Holding the reference
			// keeps the delegate reachable while native code may still call it. The
			// _JniMarshal_PP_L construction compiles only because the n_ method takes two IntPtr
			// values and returns one.
			if (cb_getVelreviaControllerSeekbarContainerBkgGradientColor1 == null)
				cb_getVelreviaControllerSeekbarContainerBkgGradientColor1 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerSeekbarContainerBkgGradientColor1));
			// Later requests get the same cached instance, so repeated registration sees one
			// stable delegate.
			return cb_getVelreviaControllerSeekbarContainerBkgGradientColor1;
		}

		/// <summary>
		/// Entry point used when Java calls getVelreviaControllerSeekbarContainerBkgGradientColor1
		/// on a managed implementation. It wraps the receiver, reads the managed property, and
		/// returns the value as a JNI handle.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarContainerBkgGradientColor1 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame and is only
			// borrowed here. The lookup is typed as the interface, so any managed implementation
			// is accepted, not just this invoker, and jnienv is passed because the JNI environment
			// pointer is specific to the current thread.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter runs synchronously on the Java caller's thread. ToLocalJniHandle
			// produces a new local reference that Java receives as the method's return value and
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarContainerBkgGradientColor1);
		}

		/// <summary>
		/// Managed callers reach Java through this property, while Java callers reach a managed
		/// implementation through the handler pair above. The two directions share a property name
		/// but take different code paths.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarContainerBkgGradientColor1 {
			get {
				// Each getter has its own static ID. If another property's ID were reused here,
				// the wrong Java method would be called with no error at this point, because every
				// getter has the same descriptor.
				if (id_getVelreviaControllerSeekbarContainerBkgGradientColor1 == IntPtr.Zero)
					id_getVelreviaControllerSeekbarContainerBkgGradientColor1 = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarContainerBkgGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Trace: the first read resolves the ID and then calls. A second read, on this or
				// any other invoker instance, finds the field non-zero and goes straight to
				// CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarContainerBkgGradientColor1), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same handler pattern as the documented Color1 handler. The property name, its cb_ field
		/// and its n_ method must stay paired one-to-one.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarContainerBkgGradientColor2Handler ()
		{
			// Creation is lazy, so nothing is allocated until the first time this handler is
			// requested.
			if (cb_getVelreviaControllerSeekbarContainerBkgGradientColor2 == null)
				cb_getVelreviaControllerSeekbarContainerBkgGradientColor2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerSeekbarContainerBkgGradientColor2));
			return cb_getVelreviaControllerSeekbarContainerBkgGradientColor2;
		}

		/// <summary>
		/// Static because native code enters it without a managed this, so the receiver arrives
		/// only as the native__this handle.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarContainerBkgGradientColor2 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver: native__this is not released here, because the Java frame that
			// passed it still owns it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference passes to Java, and the JNI frame releases it when the
			// native call returns.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarContainerBkgGradientColor2);
		}

		/// <summary>
		/// Color0, Color1 and Color2 are fetched by three separate Java calls. Nothing here
		/// guarantees that all three come from one consistent state of the provider.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarContainerBkgGradientColor2 {
			get {
				// The Java name string must match
				// getVelreviaControllerSeekbarContainerBkgGradientColor2 character for character,
				// since it is looked up by name at run time, not at compile time.
				if (id_getVelreviaControllerSeekbarContainerBkgGradientColor2 == IntPtr.Zero)
					id_getVelreviaControllerSeekbarContainerBkgGradientColor2 = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarContainerBkgGradientColor2", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Handle must refer to a live Java object when this runs, because the call is made
				// on it directly.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarContainerBkgGradientColor2), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This handler and n_GetVelreviaControllerSeekbarProgress form a pair. Renaming the n_
		/// method without updating this reference breaks the delegate construction at compile time.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarProgressHandler ()
		{
			// cb_getVelreviaControllerSeekbarProgress stays null until the first request. After
			// that, every request reuses the wrapped delegate.
			if (cb_getVelreviaControllerSeekbarProgress == null)
				cb_getVelreviaControllerSeekbarProgress = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerSeekbarProgress));
			return cb_getVelreviaControllerSeekbarProgress;
		}

		/// <summary>
		/// The jnienv and native__this pair is the full argument list of a JNI instance method with
		/// no parameters, matching the "()" in the getter's descriptor.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarProgress);
		}

		/// <summary>
		/// The managed view of the seekbar progress color follows the same three steps: resolve the
		/// ID, call on Handle, wrap the result.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgress {
			get {
				if (id_getVelreviaControllerSeekbarProgress == IntPtr.Zero)
					id_getVelreviaControllerSeekbarProgress = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarProgress", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// If the Java object returns a different ColorKMM on each call, each read here
				// wraps whatever came back on that call.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarProgress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cb_ field filled here serves calls coming from Java. The id_ field used by the
		/// getter below serves calls going into Java, and the two caches are independent.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarProgressBkgHandler ()
		{
			if (cb_getVelreviaControllerSeekbarProgressBkg == null)
				cb_getVelreviaControllerSeekbarProgressBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerSeekbarProgressBkg));
			return cb_getVelreviaControllerSeekbarProgressBkg;
		}

		/// <summary>
		/// Ownership differs between the two steps: the receiver is only borrowed, while the
		/// returned reference is newly created for Java.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarProgressBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarProgressBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgressBkg {
			get {
				if (id_getVelreviaControllerSeekbarProgressBkg == IntPtr.Zero)
					id_getVelreviaControllerSeekbarProgressBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarProgressBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// TransferLocalRef here contrasts with DoNotTransfer in the callback above.
				// CallObjectMethod creates this reference for this call alone, whereas
				// native__this was never this code's to release.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarProgressBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds the callback for the progress front color once and caches it in its own static
		/// field, separate from every other getter's callback.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarProgressFrontHandler ()
		{
			if (cb_getVelreviaControllerSeekbarProgressFront == null)
				cb_getVelreviaControllerSeekbarProgressFront = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerSeekbarProgressFront));
			return cb_getVelreviaControllerSeekbarProgressFront;
		}

		static IntPtr n_GetVelreviaControllerSeekbarProgressFront (IntPtr jnienv, IntPtr native__this)
		{
			// Any managed class implementing IColorResourceProvider can be the receiver here, so
			// the value returned to Java is whatever that implementation's property produces.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarProgressFront);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgressFront {
			get {
				if (id_getVelreviaControllerSeekbarProgressFront == IntPtr.Zero)
					id_getVelreviaControllerSeekbarProgressFront = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarProgressFront", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Trace: reading VelreviaControllerSeekbarProgressFront twice on one invoker makes
				// two Java calls, and only the resolved method ID is shared between them.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarProgressFront), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same lazy delegate caching as the other seekbar handlers, here for the live
		/// progress color.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarProgressLiveHandler ()
		{
			if (cb_getVelreviaControllerSeekbarProgressLive == null)
				cb_getVelreviaControllerSeekbarProgressLive = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerSeekbarProgressLive));
			return cb_getVelreviaControllerSeekbarProgressLive;
		}

		static IntPtr n_GetVelreviaControllerSeekbarProgressLive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference is created on every call, even when the managed property
			// returns the same object each time.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarProgressLive);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgressLive {
			get {
				if (id_getVelreviaControllerSeekbarProgressLive == IntPtr.Zero)
					id_getVelreviaControllerSeekbarProgressLive = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarProgressLive", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Like every getter in this class, this one passes no arguments to
				// CallObjectMethod, consistent with the "()" descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarProgressLive), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// From here on the getters concern the timewheel instead of the seekbar, but the
		/// marshalling is identical: only the cached fields and Java method names change.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelBkgHandler ()
		{
			if (cb_getVelreviaControllerTimewheelBkg == null)
				cb_getVelreviaControllerTimewheelBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelBkg));
			return cb_getVelreviaControllerTimewheelBkg;
		}

		static IntPtr n_GetVelreviaControllerTimewheelBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The timewheel background callback reads the managed property under the same
			// ownership rules as the seekbar callbacks.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelBkg {
			get {
				if (id_getVelreviaControllerTimewheelBkg == IntPtr.Zero)
					id_getVelreviaControllerTimewheelBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The first read on any instance resolves id_getVelreviaControllerTimewheelBkg,
				// and every later read reuses it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the timewheel button background, with its own cb_ cache so it does not share
		/// state with the plain background handler above.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelButtonBkgHandler ()
		{
			if (cb_getVelreviaControllerTimewheelButtonBkg == null)
				cb_getVelreviaControllerTimewheelButtonBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelButtonBkg));
			return cb_getVelreviaControllerTimewheelButtonBkg;
		}

		static IntPtr n_GetVelreviaControllerTimewheelButtonBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelButtonBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelButtonBkg {
			get {
				if (id_getVelreviaControllerTimewheelButtonBkg == IntPtr.Zero)
					id_getVelreviaControllerTimewheelButtonBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelButtonBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Reading the button background makes a separate Java call from reading the
				// timewheel background, even though both return a ColorKMM.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelButtonBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cutoff color's callback is created lazily on the first request, like the others.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelCutoffHandler ()
		{
			if (cb_getVelreviaControllerTimewheelCutoff == null)
				cb_getVelreviaControllerTimewheelCutoff = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelCutoff));
			return cb_getVelreviaControllerTimewheelCutoff;
		}

		static IntPtr n_GetVelreviaControllerTimewheelCutoff (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelCutoff);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelCutoff {
			get {
				if (id_getVelreviaControllerTimewheelCutoff == IntPtr.Zero)
					id_getVelreviaControllerTimewheelCutoff = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelCutoff", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Resolves getVelreviaControllerTimewheelCutoff once, then calls it on Handle and
				// takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelCutoff), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the info area background. It pairs with
		/// n_GetVelreviaControllerTimewheelInfoAreaBkg and the cb_ field of the same name.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelInfoAreaBkgHandler ()
		{
			if (cb_getVelreviaControllerTimewheelInfoAreaBkg == null)
				cb_getVelreviaControllerTimewheelInfoAreaBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelInfoAreaBkg));
			return cb_getVelreviaControllerTimewheelInfoAreaBkg;
		}

		static IntPtr n_GetVelreviaControllerTimewheelInfoAreaBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelInfoAreaBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelInfoAreaBkg {
			get {
				if (id_getVelreviaControllerTimewheelInfoAreaBkg == IntPtr.Zero)
					id_getVelreviaControllerTimewheelInfoAreaBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelInfoAreaBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelInfoAreaBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the info area team color. Its cache is independent of the info area
		/// background handler above.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelInfoAreaTeamHandler ()
		{
			if (cb_getVelreviaControllerTimewheelInfoAreaTeam == null)
				cb_getVelreviaControllerTimewheelInfoAreaTeam = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelInfoAreaTeam));
			return cb_getVelreviaControllerTimewheelInfoAreaTeam;
		}

		static IntPtr n_GetVelreviaControllerTimewheelInfoAreaTeam (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelInfoAreaTeam);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelInfoAreaTeam {
			get {
				if (id_getVelreviaControllerTimewheelInfoAreaTeam == IntPtr.Zero)
					id_getVelreviaControllerTimewheelInfoAreaTeam = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelInfoAreaTeam", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelInfoAreaTeam), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name uses "LiveBar" here but "Livebar" in the text getter below. Each string
		/// mirrors its own Java getter exactly, so neither may be normalised to the other.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelLiveBarBkgHandler ()
		{
			if (cb_getVelreviaControllerTimewheelLiveBarBkg == null)
				cb_getVelreviaControllerTimewheelLiveBarBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelLiveBarBkg));
			return cb_getVelreviaControllerTimewheelLiveBarBkg;
		}

		static IntPtr n_GetVelreviaControllerTimewheelLiveBarBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelLiveBarBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelLiveBarBkg {
			get {
				if (id_getVelreviaControllerTimewheelLiveBarBkg == IntPtr.Zero)
					id_getVelreviaControllerTimewheelLiveBarBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelLiveBarBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelLiveBarBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Note the lowercase "bar": the property, cb_ field, id_ field and Java method name all
		/// use this spelling consistently.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelLivebarTextHandler ()
		{
			if (cb_getVelreviaControllerTimewheelLivebarText == null)
				cb_getVelreviaControllerTimewheelLivebarText = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelLivebarText));
			return cb_getVelreviaControllerTimewheelLivebarText;
		}

		static IntPtr n_GetVelreviaControllerTimewheelLivebarText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelLivebarText);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelLivebarText {
			get {
				if (id_getVelreviaControllerTimewheelLivebarText == IntPtr.Zero)
					id_getVelreviaControllerTimewheelLivebarText = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelLivebarText", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// A wrong case in the name string would make GetMethodID fail on the first read,
				// because JNI method lookup is case-sensitive.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelLivebarText), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the marker filter text color, cached per process in its own static field.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelMarkerFilterTextHandler ()
		{
			if (cb_getVelreviaControllerTimewheelMarkerFilterText == null)
				cb_getVelreviaControllerTimewheelMarkerFilterText = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelMarkerFilterText));
			return cb_getVelreviaControllerTimewheelMarkerFilterText;
		}

		static IntPtr n_GetVelreviaControllerTimewheelMarkerFilterText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelMarkerFilterText);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelMarkerFilterText {
			get {
				if (id_getVelreviaControllerTimewheelMarkerFilterText == IntPtr.Zero)
					id_getVelreviaControllerTimewheelMarkerFilterText = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelMarkerFilterText", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelMarkerFilterText), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the period divider color. Like the others, it returns a Delegate built
		/// around its n_ method.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelPeriodDividerHandler ()
		{
			if (cb_getVelreviaControllerTimewheelPeriodDivider == null)
				cb_getVelreviaControllerTimewheelPeriodDivider = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelPeriodDivider));
			return cb_getVelreviaControllerTimewheelPeriodDivider;
		}

		static IntPtr n_GetVelreviaControllerTimewheelPeriodDivider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelPeriodDivider);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelPeriodDivider {
			get {
				if (id_getVelreviaControllerTimewheelPeriodDivider == IntPtr.Zero)
					id_getVelreviaControllerTimewheelPeriodDivider = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelPeriodDivider", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelPeriodDivider), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the period selector text color, created lazily on the first request.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelPeriodSelectorTextHandler ()
		{
			if (cb_getVelreviaControllerTimewheelPeriodSelectorText == null)
				cb_getVelreviaControllerTimewheelPeriodSelectorText = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelPeriodSelectorText));
			return cb_getVelreviaControllerTimewheelPeriodSelectorText;
		}

		static IntPtr n_GetVelreviaControllerTimewheelPeriodSelectorText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelPeriodSelectorText);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelPeriodSelectorText {
			get {
				if (id_getVelreviaControllerTimewheelPeriodSelectorText == IntPtr.Zero)
					id_getVelreviaControllerTimewheelPeriodSelectorText = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelPeriodSelectorText", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls getVelreviaControllerTimewheelPeriodSelectorText on the wrapped object and
				// wraps the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelPeriodSelectorText), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The timewheel progress handler is distinct from VelreviaControllerSeekbarProgress, with
		/// a different Java getter and different cached callback and ID fields.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelProgressHandler ()
		{
			if (cb_getVelreviaControllerTimewheelProgress == null)
				cb_getVelreviaControllerTimewheelProgress = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelProgress));
			return cb_getVelreviaControllerTimewheelProgress;
		}

		static IntPtr n_GetVelreviaControllerTimewheelProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelProgress);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgress {
			get {
				if (id_getVelreviaControllerTimewheelProgress == IntPtr.Zero)
					id_getVelreviaControllerTimewheelProgress = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelProgress", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Shares no cache with the seekbar progress getter, so resolving one ID does not
				// resolve the other.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelProgress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the bottom progress arrow background, paired with
		/// n_GetVelreviaControllerTimewheelProgressArrowBotBkg below.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelProgressArrowBotBkgHandler ()
		{
			if (cb_getVelreviaControllerTimewheelProgressArrowBotBkg == null)
				cb_getVelreviaControllerTimewheelProgressArrowBotBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelProgressArrowBotBkg));
			return cb_getVelreviaControllerTimewheelProgressArrowBotBkg;
		}

		static IntPtr n_GetVelreviaControllerTimewheelProgressArrowBotBkg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelProgressArrowBotBkg);
		}

		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgressArrowBotBkg {
			get {
				if (id_getVelreviaControllerTimewheelProgressArrowBotBkg == IntPtr.Zero)
					id_getVelreviaControllerTimewheelProgressArrowBotBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelProgressArrowBotBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Resolves the bottom-arrow getter once, then reads it on Handle each time the
				// property is accessed.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelProgressArrowBotBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds the callback for the top-arrow background the same way the bottom-arrow handler
		/// above does.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelProgressArrowTopBkgHandler ()
		{
			// The delegate is created only on the first request and stored in
			// cb_getVelreviaControllerTimewheelProgressArrowTopBkg.
			if (cb_getVelreviaControllerTimewheelProgressArrowTopBkg == null)
				cb_getVelreviaControllerTimewheelProgressArrowTopBkg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVelreviaControllerTimewheelProgressArrowTopBkg));
			// Every later request returns this same cached delegate.
			return cb_getVelreviaControllerTimewheelProgressArrowTopBkg;
		}
	}
}
