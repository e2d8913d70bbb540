/*
 * Exposes a Java object's color getters to C# as `ColorKMM` properties, and routes Java calls to
 * those getters back into managed code. There are two paths. Reading a property lazily resolves a
 * JNI method ID on `class_ref`, calls the Java getter on this object's handle, and wraps the
 * returned local reference. Going the other way, each `GetGet…Handler` lazily builds and caches a
 * static delegate around an `n_Get…` callback. That callback maps the Java `this` to its managed
 * `IColorResourceProvider` and returns a local handle to the matching property's value. Static
 * `cb_` fields are shared by the whole type, while `id_` method IDs are stored per instance.
 */
using Android.Runtime;
using System;

namespace Com.Syrelor.Velrevia.Resources.Gen {
        [global::Android.Runtime.Register("com/syrelor/velrevia/resources/gen/ColorResourceProvider", DoNotGenerateAcw=true)]
	internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider {

		/// <summary>
		/// JNI-shaped callback: `jnienv` is the calling thread's JNI environment and `native__this`
		/// is the Java receiver. It returns a raw object handle, so the value crosses back to Java
		/// as a reference, not as a managed object.
		/// </summary>
		static IntPtr n_GetVelreviaControllerTimewheelProgressArrowTopBkg (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` tells `GetObject` the incoming reference still belongs to the JNI
			// caller, so the wrapper must not release it. The trailing `!` only silences the
			// nullable warning and adds no runtime check.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, then hands Java a new local reference to the object
			// behind the returned `ColorKMM`. Java's frame owns that reference after return, so
			// nothing here releases it.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelProgressArrowTopBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays `IntPtr.Zero` until the property below is first read; after that it holds the
		/// method ID resolved on `class_ref` and is reused.
		/// </summary>
		IntPtr id_getVelreviaControllerTimewheelProgressArrowTopBkg;
		/// <summary>
		/// Implements the interface member by calling the Java getter of the same name on the
		/// wrapped object, not by storing a color in C#.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgressArrowTopBkg {
			// The second argument is the JNI signature: `()` means no parameters and `L…;` means
			// an object of class `com.syrelor.resources.entity.ColorKMM` is returned. The third
			// argument names the connector method that supplies the callback delegate.
			[Register ("getVelreviaControllerTimewheelProgressArrowTopBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelProgressArrowTopBkgHandler")]
			get {
				// Worked example: on the first read the field is zero, so `GetMethodID` runs and
				// stores the ID. On a second read the check fails and the lookup is skipped. The
				// name and signature must match the `Register` attribute above, or the lookup and
				// the binding disagree.
				if (id_getVelreviaControllerTimewheelProgressArrowTopBkg == IntPtr.Zero)
					id_getVelreviaControllerTimewheelProgressArrowTopBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelProgressArrowTopBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// `CallObjectMethod` invokes the Java getter on this object's handle and yields a
				// local reference. `TransferLocalRef` passes ownership of that reference to
				// `GetObject`, so callers should not delete it themselves.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelProgressArrowTopBkg), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Type-wide cache for the callback delegate behind
		/// `getVelreviaControllerTimewheelProgressShadow`. Being static, it keeps the delegate
		/// reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getVelreviaControllerTimewheelProgressShadow;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third `Register` argument on the
		/// `VelreviaControllerTimewheelProgressShadow` getter. It returns the delegate that lets
		/// Java calls to that method reach `n_GetVelreviaControllerTimewheelProgressShadow`.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelProgressShadowHandler ()
		{
			// Creates the wrapper only once. There is no lock, so two first calls at the same
			// moment may each build a delegate, and the field keeps whichever assignment lands
			// last.
			if (cb_getVelreviaControllerTimewheelProgressShadow == null)
				cb_getVelreviaControllerTimewheelProgressShadow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelProgressShadow);
			// After the first call this returns the same delegate instance every time.
			return cb_getVelreviaControllerTimewheelProgressShadow;
		}

		/// <summary>
		/// The two `IntPtr` parameters and the `IntPtr` return fit the `_JniMarshal_PP_L` cast used
		/// in the handler above. A changed parameter list would need a matching delegate type there
		/// too.
		/// </summary>
		static IntPtr n_GetVelreviaControllerTimewheelProgressShadow (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed object for the Java receiver without taking over the
			// caller's reference.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property through the interface, so whichever implementation `GetObject`
			// returned decides the color. The result goes back to Java as a fresh local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelProgressShadow);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per wrapper object, since the ID is looked up on this object's own class
		/// (class_ref).
		/// </summary>
		IntPtr id_getVelreviaControllerTimewheelProgressShadow;
		/// <summary>
		/// Same forwarding getter as the one above, but bound to
		/// `getVelreviaControllerTimewheelProgressShadow` and using its own cached method ID.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgressShadow {
			// The JNI signature here must stay identical to the string passed to `GetMethodID` in
			// the getter body.
			[Register ("getVelreviaControllerTimewheelProgressShadow", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelProgressShadowHandler")]
			get {
				// The lookup runs on first access only. Every later read on this instance goes
				// straight to the call.
				if (id_getVelreviaControllerTimewheelProgressShadow == IntPtr.Zero)
					id_getVelreviaControllerTimewheelProgressShadow = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelProgressShadow", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Returns a wrapper that owns the local reference produced by the Java call, as
				// with the other getters.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelProgressShadow), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static delegate cache for `getVelreviaControllerTimewheelStartBarBkg`, filled by the
		/// handler below on its first call.
		/// </summary>
		static Delegate cb_getVelreviaControllerTimewheelStartBarBkg;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the `VelreviaControllerTimewheelStartBarBkg` `Register`
		/// attribute. It wraps `n_GetVelreviaControllerTimewheelStartBarBkg` once and reuses the
		/// result.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelStartBarBkgHandler ()
		{
			// `JNINativeWrapper.CreateDelegate` wraps the static callback in a delegate suitable
			// for binding to the Java method. The cast fixes which delegate type is wrapped.
			if (cb_getVelreviaControllerTimewheelStartBarBkg == null)
				cb_getVelreviaControllerTimewheelStartBarBkg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelStartBarBkg);
			return cb_getVelreviaControllerTimewheelStartBarBkg;
		}

		/// <summary>
		/// Callback reached when Java invokes `getVelreviaControllerTimewheelStartBarBkg` on an
		/// object bound to managed code.
		/// </summary>
		static IntPtr n_GetVelreviaControllerTimewheelStartBarBkg (IntPtr jnienv, IntPtr native__this)
		{
			// `native__this` is only borrowed for the call, hence `DoNotTransfer`.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed color back into a JNI local handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelStartBarBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of VelreviaControllerTimewheelStartBarBkg.
		/// </summary>
		IntPtr id_getVelreviaControllerTimewheelStartBarBkg;
		/// <summary>
		/// Looks up the Java method lazily, then returns the color produced by the Java side of
		/// this object.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelStartBarBkg {
			// Links the Java name and signature to this getter and to
			// `GetGetVelreviaControllerTimewheelStartBarBkgHandler`.
			[Register ("getVelreviaControllerTimewheelStartBarBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelStartBarBkgHandler")]
			get {
				// `class_ref` is the class used for the lookup, so the resolved ID applies to
				// methods declared on or inherited by that class.
				if (id_getVelreviaControllerTimewheelStartBarBkg == IntPtr.Zero)
					id_getVelreviaControllerTimewheelStartBarBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelStartBarBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Casting to `Java.Lang.Object` reads the base-class `Handle`, which is the JNI
				// reference of the wrapped Java instance the call is made on.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelStartBarBkg), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Callback delegate cache for `getVelreviaControllerTimewheelZebraOverlay`. It is null
		/// until the handler is first asked for it.
		/// </summary>
		static Delegate cb_getVelreviaControllerTimewheelZebraOverlay;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate around `n_GetVelreviaControllerTimewheelZebraOverlay`,
		/// creating it on the first request.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelZebraOverlayHandler ()
		{
			if (cb_getVelreviaControllerTimewheelZebraOverlay == null)
				cb_getVelreviaControllerTimewheelZebraOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelZebraOverlay);
			return cb_getVelreviaControllerTimewheelZebraOverlay;
		}

		/// <summary>
		/// Java-to-managed entry for the zebra overlay color; the two handles identify the JNI
		/// environment and the receiver.
		/// </summary>
		static IntPtr n_GetVelreviaControllerTimewheelZebraOverlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property read may itself go through a Java call if the resolved object is an
			// invoker like this one.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelZebraOverlay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID. A second invoker instance resolves it again on its own first
		/// read.
		/// </summary>
		IntPtr id_getVelreviaControllerTimewheelZebraOverlay;
		/// <summary>
		/// Forwards to `getVelreviaControllerTimewheelZebraOverlay` on the wrapped Java object.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelZebraOverlay {
			[Register ("getVelreviaControllerTimewheelZebraOverlay", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelZebraOverlayHandler")]
			get {
				// A zero ID means unresolved. `GetMethodID` turns the name and `()L…ColorKMM;`
				// signature into a usable ID.
				if (id_getVelreviaControllerTimewheelZebraOverlay == IntPtr.Zero)
					id_getVelreviaControllerTimewheelZebraOverlay = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelZebraOverlay", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The Java getter's local reference is handed to `GetObject` with ownership via
				// `TransferLocalRef`.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelZebraOverlay), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static cache for the close-button background callback delegate.
		/// </summary>
		static Delegate cb_getVelreviaErrorButtonCloseBkg;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the `VelreviaErrorButtonCloseBkg` getter's `Register` attribute.
		/// </summary>
		static Delegate GetGetVelreviaErrorButtonCloseBkgHandler ()
		{
			// Builds the delegate only when the cache field is still null.
			if (cb_getVelreviaErrorButtonCloseBkg == null)
				cb_getVelreviaErrorButtonCloseBkg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorButtonCloseBkg);
			return cb_getVelreviaErrorButtonCloseBkg;
		}

		/// <summary>
		/// Maps the Java receiver to its managed provider and returns that provider's close-button
		/// background.
		/// </summary>
		static IntPtr n_GetVelreviaErrorButtonCloseBkg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local handle is owned by the Java caller once this method returns.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorButtonCloseBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts at zero; it is set by the getter below on its first use.
		/// </summary>
		IntPtr id_getVelreviaErrorButtonCloseBkg;
		/// <summary>
		/// Calls the Java getter `getVelreviaErrorButtonCloseBkg` on this object and wraps the
		/// result.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonCloseBkg {
			[Register ("getVelreviaErrorButtonCloseBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonCloseBkgHandler")]
			get {
				// Lazy resolution. Each later read skips the `GetMethodID` call.
				if (id_getVelreviaErrorButtonCloseBkg == IntPtr.Zero)
					id_getVelreviaErrorButtonCloseBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorButtonCloseBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// `CallObjectMethod` runs the Java method; `GetObject` turns the local reference
				// into a `ColorKMM` wrapper that takes ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorButtonCloseBkg), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate cache for the close-button text color callback.
		/// </summary>
		static Delegate cb_getVelreviaErrorButtonCloseText;
#pragma warning disable 0169
		/// <summary>
		/// Creates or returns the delegate around `n_GetVelreviaErrorButtonCloseText`.
		/// </summary>
		static Delegate GetGetVelreviaErrorButtonCloseTextHandler ()
		{
			if (cb_getVelreviaErrorButtonCloseText == null)
				cb_getVelreviaErrorButtonCloseText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorButtonCloseText);
			return cb_getVelreviaErrorButtonCloseText;
		}

		/// <summary>
		/// Callback for Java calls to `getVelreviaErrorButtonCloseText`.
		/// </summary>
		static IntPtr n_GetVelreviaErrorButtonCloseText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property value as a fresh JNI local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorButtonCloseText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the resolved ID for `getVelreviaErrorButtonCloseText` once the getter has run.
		/// </summary>
		IntPtr id_getVelreviaErrorButtonCloseText;
		/// <summary>
		/// Reads the close-button text color from the Java object.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonCloseText {
			[Register ("getVelreviaErrorButtonCloseText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonCloseTextHandler")]
			get {
				// The resolved ID is kept for the lifetime of this invoker instance.
				if (id_getVelreviaErrorButtonCloseText == IntPtr.Zero)
					id_getVelreviaErrorButtonCloseText = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorButtonCloseText", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The cast selects the base `Handle`, which is the receiver of the JNI call.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorButtonCloseText), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static delegate cache for the retry-button background callback.
		/// </summary>
		static Delegate cb_getVelreviaErrorButtonRetryBkg;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getVelreviaErrorButtonRetryBkg`; its name must match the `Register`
		/// attribute's third argument exactly.
		/// </summary>
		static Delegate GetGetVelreviaErrorButtonRetryBkgHandler ()
		{
			if (cb_getVelreviaErrorButtonRetryBkg == null)
				cb_getVelreviaErrorButtonRetryBkg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorButtonRetryBkg);
			return cb_getVelreviaErrorButtonRetryBkg;
		}

		/// <summary>
		/// Entry point for Java calls asking this provider for the retry-button background.
		/// </summary>
		static IntPtr n_GetVelreviaErrorButtonRetryBkg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the value back through `ToLocalJniHandle`.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorButtonRetryBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the retry-button background, resolved lazily.
		/// </summary>
		IntPtr id_getVelreviaErrorButtonRetryBkg;
		/// <summary>
		/// Forwards the read to the Java getter of the same name.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonRetryBkg {
			[Register ("getVelreviaErrorButtonRetryBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonRetryBkgHandler")]
			get {
				// Resolves the ID on the first read only.
				if (id_getVelreviaErrorButtonRetryBkg == IntPtr.Zero)
					id_getVelreviaErrorButtonRetryBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorButtonRetryBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the Java result, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorButtonRetryBkg), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Cached callback delegate for the retry-button text color.
		/// </summary>
		static Delegate cb_getVelreviaErrorButtonRetryText;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around `n_GetVelreviaErrorButtonRetryText`.
		/// </summary>
		static Delegate GetGetVelreviaErrorButtonRetryTextHandler ()
		{
			if (cb_getVelreviaErrorButtonRetryText == null)
				cb_getVelreviaErrorButtonRetryText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorButtonRetryText);
			return cb_getVelreviaErrorButtonRetryText;
		}

		/// <summary>
		/// Callback for Java calls to `getVelreviaErrorButtonRetryText`.
		/// </summary>
		static IntPtr n_GetVelreviaErrorButtonRetryText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed value to a local handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorButtonRetryText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the retry-text getter first runs.
		/// </summary>
		IntPtr id_getVelreviaErrorButtonRetryText;
		/// <summary>
		/// Reads the retry-button text color from the wrapped Java object.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonRetryText {
			[Register ("getVelreviaErrorButtonRetryText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonRetryTextHandler")]
			get {
				// Same lazy method-ID pattern as every getter here.
				if (id_getVelreviaErrorButtonRetryText == IntPtr.Zero)
					id_getVelreviaErrorButtonRetryText = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorButtonRetryText", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls Java and wraps the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorButtonRetryText), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static cache for the error-text callback delegate.
		/// </summary>
		static Delegate cb_getVelreviaErrorText;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the `VelreviaErrorText` `Register` attribute.
		/// </summary>
		static Delegate GetGetVelreviaErrorTextHandler ()
		{
			if (cb_getVelreviaErrorText == null)
				cb_getVelreviaErrorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorText);
			return cb_getVelreviaErrorText;
		}

		/// <summary>
		/// Java-to-managed path for the error text color.
		/// </summary>
		static IntPtr n_GetVelreviaErrorText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property on the resolved provider and returns a local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for `getVelreviaErrorText`.
		/// </summary>
		IntPtr id_getVelreviaErrorText;
		/// <summary>
		/// Forwards to the Java getter for the error text color.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorText {
			[Register ("getVelreviaErrorText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorTextHandler")]
			get {
				// Lookup happens once per instance.
				if (id_getVelreviaErrorText == IntPtr.Zero)
					id_getVelreviaErrorText = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorText", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Ownership of the call's local reference moves to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorText), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate cache for the selected filter-item background callback.
		/// </summary>
		static Delegate cb_getVelreviaFilterItemBkgSelected;
#pragma warning disable 0169
		/// <summary>
		/// Builds on first use, then reuses, the delegate around
		/// `n_GetVelreviaFilterItemBkgSelected`.
		/// </summary>
		static Delegate GetGetVelreviaFilterItemBkgSelectedHandler ()
		{
			if (cb_getVelreviaFilterItemBkgSelected == null)
				cb_getVelreviaFilterItemBkgSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemBkgSelected);
			return cb_getVelreviaFilterItemBkgSelected;
		}

		/// <summary>
		/// Callback for `getVelreviaFilterItemBkgSelected`.
		/// </summary>
		static IntPtr n_GetVelreviaFilterItemBkgSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the selected background as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterItemBkgSelected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved method ID for the selected background getter.
		/// </summary>
		IntPtr id_getVelreviaFilterItemBkgSelected;
		/// <summary>
		/// Forwards to the Java getter for the selected filter-item background.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgSelected {
			[Register ("getVelreviaFilterItemBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgSelectedHandler")]
			get {
				// Zero means not yet looked up.
				if (id_getVelreviaFilterItemBkgSelected == IntPtr.Zero)
					id_getVelreviaFilterItemBkgSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls the Java method and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemBkgSelected), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static cache for the selected-border callback delegate.
		/// </summary>
		static Delegate cb_getVelreviaFilterItemBkgSelectedBorder;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `VelreviaFilterItemBkgSelectedBorder` `Register` attribute.
		/// </summary>
		static Delegate GetGetVelreviaFilterItemBkgSelectedBorderHandler ()
		{
			if (cb_getVelreviaFilterItemBkgSelectedBorder == null)
				cb_getVelreviaFilterItemBkgSelectedBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemBkgSelectedBorder);
			return cb_getVelreviaFilterItemBkgSelectedBorder;
		}

		/// <summary>
		/// Entry for Java calls to `getVelreviaFilterItemBkgSelectedBorder`.
		/// </summary>
		static IntPtr n_GetVelreviaFilterItemBkgSelectedBorder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the border color as a local handle owned by the caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterItemBkgSelectedBorder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for the selected border getter.
		/// </summary>
		IntPtr id_getVelreviaFilterItemBkgSelectedBorder;
		/// <summary>
		/// Reads the selected border color from Java.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgSelectedBorder {
			[Register ("getVelreviaFilterItemBkgSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgSelectedBorderHandler")]
			get {
				// Resolves the ID with the same name and signature as the attribute.
				if (id_getVelreviaFilterItemBkgSelectedBorder == IntPtr.Zero)
					id_getVelreviaFilterItemBkgSelectedBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemBkgSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the call result with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemBkgSelectedBorder), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate cache for the unselected background callback.
		/// </summary>
		static Delegate cb_getVelreviaFilterItemBkgUnselected;
#pragma warning disable 0169
		/// <summary>
		/// Returns the wrapper around `n_GetVelreviaFilterItemBkgUnselected`, creating it once.
		/// </summary>
		static Delegate GetGetVelreviaFilterItemBkgUnselectedHandler ()
		{
			if (cb_getVelreviaFilterItemBkgUnselected == null)
				cb_getVelreviaFilterItemBkgUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemBkgUnselected);
			return cb_getVelreviaFilterItemBkgUnselected;
		}

		/// <summary>
		/// Callback reached from Java for the unselected background.
		/// </summary>
		static IntPtr n_GetVelreviaFilterItemBkgUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed color into a JNI local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterItemBkgUnselected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for `getVelreviaFilterItemBkgUnselected`.
		/// </summary>
		IntPtr id_getVelreviaFilterItemBkgUnselected;
		/// <summary>
		/// Forwards to the Java getter for the unselected background.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgUnselected {
			[Register ("getVelreviaFilterItemBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgUnselectedHandler")]
			get {
				// The lookup runs only while the field is zero.
				if (id_getVelreviaFilterItemBkgUnselected == IntPtr.Zero)
					id_getVelreviaFilterItemBkgUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Invokes Java on this object's handle and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemBkgUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static cache for the unselected-border callback.
		/// </summary>
		static Delegate cb_getVelreviaFilterItemBkgUnselectedBorder;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getVelreviaFilterItemBkgUnselectedBorder`.
		/// </summary>
		static Delegate GetGetVelreviaFilterItemBkgUnselectedBorderHandler ()
		{
			if (cb_getVelreviaFilterItemBkgUnselectedBorder == null)
				cb_getVelreviaFilterItemBkgUnselectedBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemBkgUnselectedBorder);
			return cb_getVelreviaFilterItemBkgUnselectedBorder;
		}

		/// <summary>
		/// Java-to-managed entry for the unselected border color.
		/// </summary>
		static IntPtr n_GetVelreviaFilterItemBkgUnselectedBorder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the value via a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterItemBkgUnselectedBorder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the unselected border getter, zero until first read.
		/// </summary>
		IntPtr id_getVelreviaFilterItemBkgUnselectedBorder;
		/// <summary>
		/// Reads the unselected border color from the wrapped Java object.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgUnselectedBorder {
			[Register ("getVelreviaFilterItemBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgUnselectedBorderHandler")]
			get {
				// Resolves once per instance.
				if (id_getVelreviaFilterItemBkgUnselectedBorder == IntPtr.Zero)
					id_getVelreviaFilterItemBkgUnselectedBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the Java result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemBkgUnselectedBorder), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate cache for the selected-title color callback.
		/// </summary>
		static Delegate cb_getVelreviaFilterItemTitleSelected;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the `VelreviaFilterItemTitleSelected` attribute.
		/// </summary>
		static Delegate GetGetVelreviaFilterItemTitleSelectedHandler ()
		{
			if (cb_getVelreviaFilterItemTitleSelected == null)
				cb_getVelreviaFilterItemTitleSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemTitleSelected);
			return cb_getVelreviaFilterItemTitleSelected;
		}

		/// <summary>
		/// Callback for `getVelreviaFilterItemTitleSelected`.
		/// </summary>
		static IntPtr n_GetVelreviaFilterItemTitleSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed title color as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterItemTitleSelected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID for the selected-title getter.
		/// </summary>
		IntPtr id_getVelreviaFilterItemTitleSelected;
		/// <summary>
		/// Forwards the read to Java.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemTitleSelected {
			[Register ("getVelreviaFilterItemTitleSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemTitleSelectedHandler")]
			get {
				// Same lazy lookup as the other getters.
				if (id_getVelreviaFilterItemTitleSelected == IntPtr.Zero)
					id_getVelreviaFilterItemTitleSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemTitleSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls Java and wraps the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemTitleSelected), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static cache for the unselected-title callback delegate.
		/// </summary>
		static Delegate cb_getVelreviaFilterItemTitleUnselected;
#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the delegate around `n_GetVelreviaFilterItemTitleUnselected`.
		/// </summary>
		static Delegate GetGetVelreviaFilterItemTitleUnselectedHandler ()
		{
			if (cb_getVelreviaFilterItemTitleUnselected == null)
				cb_getVelreviaFilterItemTitleUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemTitleUnselected);
			return cb_getVelreviaFilterItemTitleUnselected;
		}

		/// <summary>
		/// Entry from Java for the unselected title color.
		/// </summary>
		static IntPtr n_GetVelreviaFilterItemTitleUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the value to a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterItemTitleUnselected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for `getVelreviaFilterItemTitleUnselected`.
		/// </summary>
		IntPtr id_getVelreviaFilterItemTitleUnselected;
		/// <summary>
		/// Reads the unselected title color from Java.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemTitleUnselected {
			[Register ("getVelreviaFilterItemTitleUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemTitleUnselectedHandler")]
			get {
				// The lookup happens on first access only.
				if (id_getVelreviaFilterItemTitleUnselected == IntPtr.Zero)
					id_getVelreviaFilterItemTitleUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemTitleUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the result, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemTitleUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate cache for the marker-filter confirm color callback.
		/// </summary>
		static Delegate cb_getVelreviaMarkerFilterConfirm;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the `VelreviaMarkerFilterConfirm` `Register` attribute.
		/// </summary>
		static Delegate GetGetVelreviaMarkerFilterConfirmHandler ()
		{
			if (cb_getVelreviaMarkerFilterConfirm == null)
				cb_getVelreviaMarkerFilterConfirm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMarkerFilterConfirm);
			return cb_getVelreviaMarkerFilterConfirm;
		}

		/// <summary>
		/// Callback for Java calls to `getVelreviaMarkerFilterConfirm`.
		/// </summary>
		static IntPtr n_GetVelreviaMarkerFilterConfirm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the confirm color as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMarkerFilterConfirm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for the confirm getter.
		/// </summary>
		IntPtr id_getVelreviaMarkerFilterConfirm;
		/// <summary>
		/// Forwards to the Java getter of the same name.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterConfirm {
			[Register ("getVelreviaMarkerFilterConfirm", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterConfirmHandler")]
			get {
				// Resolved lazily from `class_ref`.
				if (id_getVelreviaMarkerFilterConfirm == IntPtr.Zero)
					id_getVelreviaMarkerFilterConfirm = JNIEnv.GetMethodID (class_ref, "getVelreviaMarkerFilterConfirm", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls Java and wraps the local reference it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMarkerFilterConfirm), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static cache for the confirm-background callback.
		/// </summary>
		static Delegate cb_getVelreviaMarkerFilterConfirmBkg;
#pragma warning disable 0169
		/// <summary>
		/// Returns the wrapper around `n_GetVelreviaMarkerFilterConfirmBkg`, creating it once.
		/// </summary>
		static Delegate GetGetVelreviaMarkerFilterConfirmBkgHandler ()
		{
			if (cb_getVelreviaMarkerFilterConfirmBkg == null)
				cb_getVelreviaMarkerFilterConfirmBkg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMarkerFilterConfirmBkg);
			return cb_getVelreviaMarkerFilterConfirmBkg;
		}

		/// <summary>
		/// Java-to-managed entry for the confirm background.
		/// </summary>
		static IntPtr n_GetVelreviaMarkerFilterConfirmBkg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed value back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMarkerFilterConfirmBkg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for `getVelreviaMarkerFilterConfirmBkg`.
		/// </summary>
		IntPtr id_getVelreviaMarkerFilterConfirmBkg;
		/// <summary>
		/// Reads the confirm background from Java.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterConfirmBkg {
			[Register ("getVelreviaMarkerFilterConfirmBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterConfirmBkgHandler")]
			get {
				// The lookup runs only while the ID is zero.
				if (id_getVelreviaMarkerFilterConfirmBkg == IntPtr.Zero)
					id_getVelreviaMarkerFilterConfirmBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaMarkerFilterConfirmBkg", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the Java result with ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMarkerFilterConfirmBkg), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate cache for the confirm-border callback.
		/// </summary>
		static Delegate cb_getVelreviaMarkerFilterConfirmBkgBorder;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getVelreviaMarkerFilterConfirmBkgBorder`.
		/// </summary>
		static Delegate GetGetVelreviaMarkerFilterConfirmBkgBorderHandler ()
		{
			if (cb_getVelreviaMarkerFilterConfirmBkgBorder == null)
				cb_getVelreviaMarkerFilterConfirmBkgBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMarkerFilterConfirmBkgBorder);
			return cb_getVelreviaMarkerFilterConfirmBkgBorder;
		}

		/// <summary>
		/// Callback reached from Java for the confirm border color.
		/// </summary>
		static IntPtr n_GetVelreviaMarkerFilterConfirmBkgBorder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the border color via a local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMarkerFilterConfirmBkgBorder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID for the confirm border getter.
		/// </summary>
		IntPtr id_getVelreviaMarkerFilterConfirmBkgBorder;
		/// <summary>
		/// Forwards to the Java getter for the confirm border.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterConfirmBkgBorder {
			[Register ("getVelreviaMarkerFilterConfirmBkgBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterConfirmBkgBorderHandler")]
			get {
				// Resolves once, with the same signature as the attribute.
				if (id_getVelreviaMarkerFilterConfirmBkgBorder == IntPtr.Zero)
					id_getVelreviaMarkerFilterConfirmBkgBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMarkerFilterConfirmBkgBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls Java and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMarkerFilterConfirmBkgBorder), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Static cache for the team-divider callback delegate.
		/// </summary>
		static Delegate cb_getVelreviaMarkerFilterTeamDivider;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the `VelreviaMarkerFilterTeamDivider` attribute.
		/// </summary>
		static Delegate GetGetVelreviaMarkerFilterTeamDividerHandler ()
		{
			if (cb_getVelreviaMarkerFilterTeamDivider == null)
				cb_getVelreviaMarkerFilterTeamDivider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMarkerFilterTeamDivider);
			return cb_getVelreviaMarkerFilterTeamDivider;
		}

		/// <summary>
		/// Entry for Java calls to `getVelreviaMarkerFilterTeamDivider`.
		/// </summary>
		static IntPtr n_GetVelreviaMarkerFilterTeamDivider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the divider color to a local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMarkerFilterTeamDivider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the team-divider getter.
		/// </summary>
		IntPtr id_getVelreviaMarkerFilterTeamDivider;
		/// <summary>
		/// Reads the divider color from the wrapped Java object.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterTeamDivider {
			[Register ("getVelreviaMarkerFilterTeamDivider", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterTeamDividerHandler")]
			get {
				// Lookup on first read only.
				if (id_getVelreviaMarkerFilterTeamDivider == IntPtr.Zero)
					id_getVelreviaMarkerFilterTeamDivider = JNIEnv.GetMethodID (class_ref, "getVelreviaMarkerFilterTeamDivider", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the Java result and owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMarkerFilterTeamDivider), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate cache for the selected camera background callback.
		/// </summary>
		static Delegate cb_getVelreviaMatchcastCameraBkgSelected;
#pragma warning disable 0169
		/// <summary>
		/// Returns the wrapper around `n_GetVelreviaMatchcastCameraBkgSelected`, building it once.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraBkgSelectedHandler ()
		{
			if (cb_getVelreviaMatchcastCameraBkgSelected == null)
				cb_getVelreviaMatchcastCameraBkgSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraBkgSelected);
			return cb_getVelreviaMatchcastCameraBkgSelected;
		}

		/// <summary>
		/// Callback for Java calls to `getVelreviaMatchcastCameraBkgSelected`.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastCameraBkgSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the selected camera background as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastCameraBkgSelected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled on the first read of VelreviaMatchcastCameraBkgSelected.
		/// </summary>
		IntPtr id_getVelreviaMatchcastCameraBkgSelected;
		/// <summary>
		/// Forwards to the Java getter for the selected camera background.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgSelected {
			// Binds the Java name, signature and connector for this getter.
			[Register ("getVelreviaMatchcastCameraBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraBkgSelectedHandler")]
			get {
				// Resolves the method ID when it is still zero.
				if (id_getVelreviaMatchcastCameraBkgSelected == IntPtr.Zero)
					id_getVelreviaMatchcastCameraBkgSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls Java on this object's handle and wraps the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMatchcastCameraBkgSelected), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169
	}
}
