/*
 * Bridges a Java color provider and the managed IColorResourceProvider interface for a set of
 * Matchcast color getters, each returning a ColorKMM. Calls run in two directions. When managed
 * code reads a property, the getter's Java method ID is looked up once, the method is called on
 * Handle, and the returned reference is wrapped. When Java calls a getter, it reaches a static n_
 * method through the delegate from the matching Get…Handler; that method finds the managed object
 * and returns its property as a new local reference. Method IDs and delegates sit in static fields
 * that count as unset while zero or null and are filled on first use, so neither direction needs a
 * setup call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Resources.Gen {
	internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, IColorResourceProvider {
		/// <summary>
		/// Returns the callback that the Java side invokes for
		/// getVelreviaMatchcastCameraBkgSelectedBorder. The delegate is kept in a static field so
		/// the garbage collector cannot reclaim it while native code still holds a pointer to it.
		/// The same handler is handed out on every call.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraBkgSelectedBorderHandler ()
		{
			// A null field means no delegate exists yet. The cast to _JniMarshal_PP_L pins the
			// delegate to the shape of n_GetVelreviaMatchcastCameraBkgSelectedBorder: two pointer
			// arguments and a pointer result. If that method's signature changes, this line stops
			// compiling.
			if (cb_getVelreviaMatchcastCameraBkgSelectedBorder == null)
				cb_getVelreviaMatchcastCameraBkgSelectedBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraBkgSelectedBorder);
			return cb_getVelreviaMatchcastCameraBkgSelectedBorder;
		}

		/// <summary>
		/// Entry point when Java calls getVelreviaMatchcastCameraBkgSelectedBorder. jnienv is the
		/// JNI environment pointer of the calling thread, and native__this is the Java object the
		/// call was made on.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastCameraBkgSelectedBorder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller, so finding the managed
			// peer does not release it. ToLocalJniHandle then creates a fresh local reference to
			// the resulting ColorKMM, and JNI passes that reference back to Java as the return
			// value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastCameraBkgSelectedBorder);
		}

		/// <summary>
		/// Each read calls the Java getter on the wrapped object again, and the color itself is
		/// never cached here. Every read crosses JNI and returns whatever Java currently supplies.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgSelectedBorder {
			get {
				// IntPtr.Zero marks an unresolved method ID. On the first read the field is zero,
				// so GetMethodID resolves the ID against class_ref and stores it. On the second
				// read the field is nonzero, the lookup is skipped and only the call runs.
				if (id_getVelreviaMatchcastCameraBkgSelectedBorder == IntPtr.Zero)
					id_getVelreviaMatchcastCameraBkgSelectedBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraBkgSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives that
				// reference to GetObject, which takes ownership of it. Code here must not delete
				// the reference afterwards. A null Java result arrives as IntPtr.Zero, and the
				// property then returns null.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraBkgSelectedBorder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same lazy pattern as the first handler but has its own cb_ field. Each Java
		/// getter is therefore bound to its own n_ callback.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraBkgUnselectedHandler ()
		{
			if (cb_getVelreviaMatchcastCameraBkgUnselected == null)
				cb_getVelreviaMatchcastCameraBkgUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraBkgUnselected);
			return cb_getVelreviaMatchcastCameraBkgUnselected;
		}

		/// <summary>
		/// Java-side entry for getVelreviaMatchcastCameraBkgUnselected. A copied block must rename
		/// the cb_ field, the n_ method, the property it reads, the id_ field and the Java name
		/// string together, or one getter's callback would serve a different color.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastCameraBkgUnselected (IntPtr jnienv, IntPtr native__this)
		{
			// The object is resolved as the interface type, so whatever managed
			// IColorResourceProvider is registered for native__this answers the read.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastCameraBkgUnselected);
		}

		/// <summary>
		/// Every getter has the signature ()Lcom/syrelor/resources/entity/ColorKMM;, meaning it
		/// takes no arguments and returns a ColorKMM. If the Kotlin property is renamed or its type
		/// changes, the string in the lookup must change with it. Otherwise GetMethodID fails with
		/// a NoSuchMethodError the first time the property is read, not when the app starts.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgUnselected {
			get {
				// This ID depends on class_ref, unlike the cb_ delegates, so it can only be
				// resolved while that class reference is valid.
				if (id_getVelreviaMatchcastCameraBkgUnselected == IntPtr.Zero)
					id_getVelreviaMatchcastCameraBkgUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Handle is the JNI reference to the Java object this invoker wraps. The ColorKMM
				// returned is a managed wrapper around the Java result.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraBkgUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the unselected border color, the counterpart of the selected-border handler
		/// at the top of the class. Selected and unselected colors are separate getters, and
		/// nothing in this class chooses between them.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraBkgUnselectedBorderHandler ()
		{
			if (cb_getVelreviaMatchcastCameraBkgUnselectedBorder == null)
				cb_getVelreviaMatchcastCameraBkgUnselectedBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraBkgUnselectedBorder);
			return cb_getVelreviaMatchcastCameraBkgUnselectedBorder;
		}

		/// <summary>
		/// Entry for getVelreviaMatchcastCameraBkgUnselectedBorder. It has the same two pointer
		/// arguments as every n_ method here, so it fits the _JniMarshal_PP_L cast in its handler.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastCameraBkgUnselectedBorder (IntPtr jnienv, IntPtr native__this)
		{
			// If the managed property returns null, the handle passed back to Java is IntPtr.Zero,
			// which Java receives as null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastCameraBkgUnselectedBorder);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgUnselectedBorder {
			get {
				// The lookup string must match the Java method name exactly, including case:
				// lowercase get followed by the property name.
				if (id_getVelreviaMatchcastCameraBkgUnselectedBorder == IntPtr.Zero)
					id_getVelreviaMatchcastCameraBkgUnselectedBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Each call produces a new local reference that GetObject then owns, so repeated
				// reads do not pile up local references on the managed side.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraBkgUnselectedBorder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the selected camera icon color. It is built the same way as the background
		/// handlers, and icon colors have getters separate from the background and border colors.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraIconSelectedHandler ()
		{
			if (cb_getVelreviaMatchcastCameraIconSelected == null)
				cb_getVelreviaMatchcastCameraIconSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraIconSelected);
			return cb_getVelreviaMatchcastCameraIconSelected;
		}

		static IntPtr n_GetVelreviaMatchcastCameraIconSelected (IntPtr jnienv, IntPtr native__this)
		{
			// Reads VelreviaMatchcastCameraIconSelected from the resolved managed object and
			// converts it back to a JNI handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastCameraIconSelected);
		}

		/// <summary>
		/// Every color is its own Java call. Reading a selected background, border and icon color
		/// therefore takes three separate JNI round trips.
		/// </summary>
		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraIconSelected {
			get {
				if (id_getVelreviaMatchcastCameraIconSelected == IntPtr.Zero)
					id_getVelreviaMatchcastCameraIconSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraIconSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The returned wrapper comes straight from GetObject, so a Java getter that
				// returns null yields a null ColorKMM here.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraIconSelected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the unselected camera icon color, paired with the selected-icon handler
		/// above.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraIconUnselectedHandler ()
		{
			if (cb_getVelreviaMatchcastCameraIconUnselected == null)
				cb_getVelreviaMatchcastCameraIconUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraIconUnselected);
			return cb_getVelreviaMatchcastCameraIconUnselected;
		}

		static IntPtr n_GetVelreviaMatchcastCameraIconUnselected (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the unselected icon color. DoNotTransfer again leaves the caller's reference
			// to native__this untouched.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastCameraIconUnselected);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraIconUnselected {
			get {
				// The ID stays cached in its static field for every later read of this property.
				if (id_getVelreviaMatchcastCameraIconUnselected == IntPtr.Zero)
					id_getVelreviaMatchcastCameraIconUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraIconUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraIconUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the camera name color. Its delegate is cached in
		/// cb_getVelreviaMatchcastCameraName in the same way.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraNameHandler ()
		{
			if (cb_getVelreviaMatchcastCameraName == null)
				cb_getVelreviaMatchcastCameraName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraName);
			return cb_getVelreviaMatchcastCameraName;
		}

		static IntPtr n_GetVelreviaMatchcastCameraName (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed provider behind native__this and returns its name color as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastCameraName);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraName {
			get {
				// Resolves getVelreviaMatchcastCameraName with the shared signature of no
				// arguments and a ColorKMM result.
				if (id_getVelreviaMatchcastCameraName == IntPtr.Zero)
					id_getVelreviaMatchcastCameraName = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraName", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The bottom gradient stops come as Color0, Color1 and Color2. Each stop has its own
		/// getter, handler and cached ID, so changing the number of stops means adding or removing
		/// a whole block.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastContentBottomGradientGradientColor0Handler ()
		{
			if (cb_getVelreviaMatchcastContentBottomGradientGradientColor0 == null)
				cb_getVelreviaMatchcastContentBottomGradientGradientColor0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastContentBottomGradientGradientColor0);
			return cb_getVelreviaMatchcastContentBottomGradientGradientColor0;
		}

		static IntPtr n_GetVelreviaMatchcastContentBottomGradientGradientColor0 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns stop 0 of the bottom gradient to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastContentBottomGradientGradientColor0);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentBottomGradientGradientColor0 {
			get {
				// Resolves the getter name that ends in Color0. Each stop index is part of the
				// Java method name, not an argument, so no index parameter is passed.
				if (id_getVelreviaMatchcastContentBottomGradientGradientColor0 == IntPtr.Zero)
					id_getVelreviaMatchcastContentBottomGradientGradientColor0 = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastContentBottomGradientGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastContentBottomGradientGradientColor0), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for stop 1 of the bottom gradient.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastContentBottomGradientGradientColor1Handler ()
		{
			if (cb_getVelreviaMatchcastContentBottomGradientGradientColor1 == null)
				cb_getVelreviaMatchcastContentBottomGradientGradientColor1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastContentBottomGradientGradientColor1);
			return cb_getVelreviaMatchcastContentBottomGradientGradientColor1;
		}

		static IntPtr n_GetVelreviaMatchcastContentBottomGradientGradientColor1 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns stop 1 of the bottom gradient. The body differs from stop 0 only in the
			// property it reads.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastContentBottomGradientGradientColor1);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentBottomGradientGradientColor1 {
			get {
				if (id_getVelreviaMatchcastContentBottomGradientGradientColor1 == IntPtr.Zero)
					id_getVelreviaMatchcastContentBottomGradientGradientColor1 = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastContentBottomGradientGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The ColorKMM returned is owned through the local reference taken by
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastContentBottomGradientGradientColor1), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for stop 2, the highest-numbered bottom-gradient stop in this class.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastContentBottomGradientGradientColor2Handler ()
		{
			if (cb_getVelreviaMatchcastContentBottomGradientGradientColor2 == null)
				cb_getVelreviaMatchcastContentBottomGradientGradientColor2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastContentBottomGradientGradientColor2);
			return cb_getVelreviaMatchcastContentBottomGradientGradientColor2;
		}

		static IntPtr n_GetVelreviaMatchcastContentBottomGradientGradientColor2 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns stop 2 of the bottom gradient to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastContentBottomGradientGradientColor2);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentBottomGradientGradientColor2 {
			get {
				// Caches the method ID for the Color2 getter after its first lookup.
				if (id_getVelreviaMatchcastContentBottomGradientGradientColor2 == IntPtr.Zero)
					id_getVelreviaMatchcastContentBottomGradientGradientColor2 = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastContentBottomGradientGradientColor2", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastContentBottomGradientGradientColor2), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The start gradient has stops 0 and 1 in this class, each wired like the bottom-gradient
		/// stops.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastContentStartGradientGradientColor0Handler ()
		{
			if (cb_getVelreviaMatchcastContentStartGradientGradientColor0 == null)
				cb_getVelreviaMatchcastContentStartGradientGradientColor0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastContentStartGradientGradientColor0);
			return cb_getVelreviaMatchcastContentStartGradientGradientColor0;
		}

		static IntPtr n_GetVelreviaMatchcastContentStartGradientGradientColor0 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns stop 0 of the start gradient as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastContentStartGradientGradientColor0);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentStartGradientGradientColor0 {
			get {
				if (id_getVelreviaMatchcastContentStartGradientGradientColor0 == IntPtr.Zero)
					id_getVelreviaMatchcastContentStartGradientGradientColor0 = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastContentStartGradientGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Calls getVelreviaMatchcastContentStartGradientGradientColor0 on the wrapped Java
				// object and wraps the result.
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastContentStartGradientGradientColor0), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for stop 1 of the start gradient.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastContentStartGradientGradientColor1Handler ()
		{
			if (cb_getVelreviaMatchcastContentStartGradientGradientColor1 == null)
				cb_getVelreviaMatchcastContentStartGradientGradientColor1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastContentStartGradientGradientColor1);
			return cb_getVelreviaMatchcastContentStartGradientGradientColor1;
		}

		static IntPtr n_GetVelreviaMatchcastContentStartGradientGradientColor1 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns stop 1 of the start gradient to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastContentStartGradientGradientColor1);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentStartGradientGradientColor1 {
			get {
				if (id_getVelreviaMatchcastContentStartGradientGradientColor1 == IntPtr.Zero)
					id_getVelreviaMatchcastContentStartGradientGradientColor1 = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastContentStartGradientGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastContentStartGradientGradientColor1), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The next-arrow border has separate getters for the disabled and enabled states. The
		/// enabled-state getter follows this one.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconArrowNextDisabledBorderHandler ()
		{
			if (cb_getVelreviaMatchcastIconArrowNextDisabledBorder == null)
				cb_getVelreviaMatchcastIconArrowNextDisabledBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconArrowNextDisabledBorder);
			return cb_getVelreviaMatchcastIconArrowNextDisabledBorder;
		}

		static IntPtr n_GetVelreviaMatchcastIconArrowNextDisabledBorder (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the disabled-state border color of the next arrow.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastIconArrowNextDisabledBorder);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIconArrowNextDisabledBorder {
			get {
				// Resolves the disabled-border getter once and reuses its ID.
				if (id_getVelreviaMatchcastIconArrowNextDisabledBorder == IntPtr.Zero)
					id_getVelreviaMatchcastIconArrowNextDisabledBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconArrowNextDisabledBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconArrowNextDisabledBorder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the enabled-state border of the next arrow.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconArrowNextEnabledBorderHandler ()
		{
			if (cb_getVelreviaMatchcastIconArrowNextEnabledBorder == null)
				cb_getVelreviaMatchcastIconArrowNextEnabledBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconArrowNextEnabledBorder);
			return cb_getVelreviaMatchcastIconArrowNextEnabledBorder;
		}

		static IntPtr n_GetVelreviaMatchcastIconArrowNextEnabledBorder (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the enabled-state border color of the next arrow to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastIconArrowNextEnabledBorder);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIconArrowNextEnabledBorder {
			get {
				if (id_getVelreviaMatchcastIconArrowNextEnabledBorder == IntPtr.Zero)
					id_getVelreviaMatchcastIconArrowNextEnabledBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconArrowNextEnabledBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconArrowNextEnabledBorder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The indicator colors come as a selected and an unselected pair, each a separate getter.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIndicatorSelectedColorHandler ()
		{
			if (cb_getVelreviaMatchcastIndicatorSelectedColor == null)
				cb_getVelreviaMatchcastIndicatorSelectedColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIndicatorSelectedColor);
			return cb_getVelreviaMatchcastIndicatorSelectedColor;
		}

		static IntPtr n_GetVelreviaMatchcastIndicatorSelectedColor (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the selected indicator color as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastIndicatorSelectedColor);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIndicatorSelectedColor {
			get {
				if (id_getVelreviaMatchcastIndicatorSelectedColor == IntPtr.Zero)
					id_getVelreviaMatchcastIndicatorSelectedColor = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIndicatorSelectedColor", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIndicatorSelectedColor), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the unselected indicator color.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIndicatorUnselectedColorHandler ()
		{
			if (cb_getVelreviaMatchcastIndicatorUnselectedColor == null)
				cb_getVelreviaMatchcastIndicatorUnselectedColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIndicatorUnselectedColor);
			return cb_getVelreviaMatchcastIndicatorUnselectedColor;
		}

		static IntPtr n_GetVelreviaMatchcastIndicatorUnselectedColor (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the unselected indicator color to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastIndicatorUnselectedColor);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIndicatorUnselectedColor {
			get {
				if (id_getVelreviaMatchcastIndicatorUnselectedColor == IntPtr.Zero)
					id_getVelreviaMatchcastIndicatorUnselectedColor = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIndicatorUnselectedColor", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIndicatorUnselectedColor), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Main-view background colors come in four getters: selected and unselected fills, each
		/// paired with a border color.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastMainViewBkgSelectedHandler ()
		{
			if (cb_getVelreviaMatchcastMainViewBkgSelected == null)
				cb_getVelreviaMatchcastMainViewBkgSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewBkgSelected);
			return cb_getVelreviaMatchcastMainViewBkgSelected;
		}

		static IntPtr n_GetVelreviaMatchcastMainViewBkgSelected (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the selected main-view background color.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastMainViewBkgSelected);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgSelected {
			get {
				if (id_getVelreviaMatchcastMainViewBkgSelected == IntPtr.Zero)
					id_getVelreviaMatchcastMainViewBkgSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastMainViewBkgSelected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the border of the selected main view.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastMainViewBkgSelectedBorderHandler ()
		{
			if (cb_getVelreviaMatchcastMainViewBkgSelectedBorder == null)
				cb_getVelreviaMatchcastMainViewBkgSelectedBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewBkgSelectedBorder);
			return cb_getVelreviaMatchcastMainViewBkgSelectedBorder;
		}

		static IntPtr n_GetVelreviaMatchcastMainViewBkgSelectedBorder (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the border color of the selected main view to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastMainViewBkgSelectedBorder);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgSelectedBorder {
			get {
				if (id_getVelreviaMatchcastMainViewBkgSelectedBorder == IntPtr.Zero)
					id_getVelreviaMatchcastMainViewBkgSelectedBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewBkgSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastMainViewBkgSelectedBorder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the unselected main-view background color.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastMainViewBkgUnselectedHandler ()
		{
			if (cb_getVelreviaMatchcastMainViewBkgUnselected == null)
				cb_getVelreviaMatchcastMainViewBkgUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewBkgUnselected);
			return cb_getVelreviaMatchcastMainViewBkgUnselected;
		}

		static IntPtr n_GetVelreviaMatchcastMainViewBkgUnselected (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the unselected main-view background color as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VelreviaMatchcastMainViewBkgUnselected);
		}

		public Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgUnselected {
			get {
				// Caches the method ID for getVelreviaMatchcastMainViewBkgUnselected.
				if (id_getVelreviaMatchcastMainViewBkgUnselected == IntPtr.Zero)
					id_getVelreviaMatchcastMainViewBkgUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastMainViewBkgUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the border of the unselected main view. Its cb_ field is checked for null
		/// before CreateDelegate runs, so only the first request builds the delegate.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastMainViewBkgUnselectedBorderHandler ()
		{
			if (cb_getVelreviaMatchcastMainViewBkgUnselectedBorder == null)
				cb_getVelreviaMatchcastMainViewBkgUnselectedBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewBkgUnselectedBorder);
			return cb_getVelreviaMatchcastMainViewBkgUnselectedBorder;
		}
	}
}
