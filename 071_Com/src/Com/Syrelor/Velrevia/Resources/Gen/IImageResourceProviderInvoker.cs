/*
 * Wraps a Java object that implements the Java interface
 * com/syrelor/velrevia/resources/gen/ImageResourceProvider so that managed code can use it as
 * IImageResourceProvider. Each property getter calls the Java getter of the same name over JNI and
 * returns the result as a managed ImageKMM peer. Construction first checks the handle against the
 * interface, then keeps the object's runtime class as a global reference. Every method ID is
 * looked up against that class on first read and cached per instance. Each property also has a
 * static n_ entry point and a lazily built static delegate that lets the Java side call that
 * property on the managed object behind a Java handle. Dispose frees the class reference before
 * the base frees the object handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

using Com.Syrelor.Resources.Entity;

namespace Com.Syrelor.Velrevia.Resources.Gen {
	/// <summary>
	/// Binds this managed type to the JNI name of the Java interface. DoNotGenerateAcw=true keeps
	/// the Android build from producing a Java callable wrapper for it, so instances exist only
	/// around Java objects handed in through the (IntPtr, JniHandleOwnership) constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/resources/gen/ImageResourceProvider", DoNotGenerateAcw=true)]
	internal class IImageResourceProviderInvoker : global::Java.Lang.Object, IImageResourceProvider {
		/// <summary>
		/// Static peer metadata keyed on the interface's JNI name and shared by every invoker
		/// instance. Its JniPeerType supplies the interface class that Validate tests against, and
		/// its ManagedPeerType is what ThresholdType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/resources/gen/ImageResourceProvider", typeof (IImageResourceProviderInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, which can be any
		/// class implementing the interface. All method ID lookups below go through it. The
		/// constructor sets it once, and Dispose deletes it and resets it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, read from _members on each access. Validate uses
		/// it for an instanceof test, so an object passes whichever implementing class it belongs
		/// to.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class and the Java.Interop layer the same static metadata. The two
		/// attributes hide it from debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base the runtime class captured in the constructor rather than the interface
		/// class. It reads IntPtr.Zero once Dispose has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and reports the managed type taken from _members, which is
		/// this invoker type as passed to XAPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject with a version typed to the interface. It asks the runtime
		/// for the managed peer of handle as IImageResourceProvider. transfer says whether the
		/// caller's reference is consumed or left alone.
		/// </summary>
		public static new IImageResourceProvider? GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<IImageResourceProvider> (handle, transfer);

		/// <summary>
		/// Called as the argument to the base constructor, so a handle of the wrong type is
		/// rejected before the base takes ownership of it. On success the handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The test is against the interface class, not a concrete class. The exception message
			// names the object's real class, which helps when a wrong handle was passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.syrelor.velrevia.resources.gen.ImageResourceProvider'.");
			return handle;
		}

		/// <summary>
		/// Frees the class reference first and then lets the base free the object handle. The zero
		/// check plus the reset to IntPtr.Zero mean a second Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// After this returns, both class_ref and the object handle are released. Property
			// getters need both, so none may be read on a disposed invoker.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so Handle in the body below
		/// already refers to a checked instance of the interface.
		/// </summary>
		public IImageResourceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's runtime class as a local reference, which is
			// valid only inside the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so it outlives this call. It can back method ID
			// lookups on later property reads from any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global one exists. Deleting it keeps the
			// JNI local reference table from growing when many invokers are built inside one
			// native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of VelreviaControllerIcAirplay. It is kept
		/// in a static field so it stays reachable for as long as native code may call through it.
		/// </summary>
		static Delegate? cb_getVelreviaControllerIcAirplay;
		/// <summary>
		/// Builds the delegate on the first call and returns the same instance afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetVelreviaControllerIcAirplay so that a managed
		/// exception is handled at the JNI boundary rather than unwinding through Java frames.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcAirplayHandler ()
		{
			// The cast to _JniMarshal_PP_L fixes the delegate type, and it must match the (IntPtr,
			// IntPtr) to IntPtr shape of the target method.
			if (cb_getVelreviaControllerIcAirplay is null)
				cb_getVelreviaControllerIcAirplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcAirplay);
			return cb_getVelreviaControllerIcAirplay;
		}

		/// <summary>
		/// Entry point for a call from Java. jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcAirplay (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller and must not
			// be deleted here. The trailing ! only silences the null warning, so a missing peer
			// fails with a NullReferenceException on the next line.
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property and hands Java a new local reference to the result. That
			// reference is released with the JNI frame once control goes back to Java.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcAirplay);
		}

		/// <summary>
		/// Method ID of the Java getter, cached per instance, where IntPtr.Zero means it has not
		/// been looked up yet. It is tied to class_ref, so each invoker resolves its own copy on
		/// first use.
		/// </summary>
		IntPtr id_getVelreviaControllerIcAirplay;
		/// <summary>
		/// Calls getVelreviaControllerIcAirplay on the wrapped Java object and returns the managed
		/// peer of the result, or null when Java returns null.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcAirplay {
			get {
				// The name and signature must match the Java getter exactly, with no arguments and
				// a return of com.syrelor.resources.entity.ImageKMM. A mismatch makes the lookup
				// fail on the first access, not at load time.
				if (id_getVelreviaControllerIcAirplay == IntPtr.Zero)
					id_getVelreviaControllerIcAirplay = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcAirplay", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// ownership and delete it after finding or creating the peer, so each read leaves
				// no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcAirplay), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// All the property blocks from here on follow the same rules as
		/// VelreviaControllerIcAirplay: a static callback delegate, a Java-side entry point, a
		/// cached per-instance method ID and a getter that takes over the returned local reference.
		/// Only the Java getter name changes.
		/// </summary>
		static Delegate? cb_getVelreviaControllerIcChromecast;
		/// <summary>
		/// This delegate is static and shared by all invokers, while the method ID below is kept
		/// per instance. The first call to this method creates the delegate for
		/// n_GetVelreviaControllerIcChromecast.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcChromecastHandler ()
		{
			if (cb_getVelreviaControllerIcChromecast is null)
				cb_getVelreviaControllerIcChromecast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcChromecast);
			return cb_getVelreviaControllerIcChromecast;
		}

		/// <summary>
		/// Runs when Java code calls getVelreviaControllerIcChromecast on an object whose
		/// implementation is managed, and answers with the managed property's value.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcChromecast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null managed value comes back to Java as a null reference rather than as an error.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcChromecast);
		}

		/// <summary>
		/// The cache is not cleared by Dispose. JNI method IDs are not references, so they need no
		/// release.
		/// </summary>
		IntPtr id_getVelreviaControllerIcChromecast;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcChromecast {
			get {
				// First read: the ID is zero, so the lookup runs and stores a nonzero ID. From the
				// second read on, only the call below runs.
				if (id_getVelreviaControllerIcChromecast == IntPtr.Zero)
					id_getVelreviaControllerIcChromecast = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcChromecast", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The call dispatches virtually on Handle, so the implementation of the object's
				// own class runs even though the ID was looked up on class_ref.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcChromecast), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcFastForward;
		/// <summary>
		/// Returns the same delegate on every call after the first, so registering the native
		/// method more than once still binds one wrapper around
		/// n_GetVelreviaControllerIcFastForward.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcFastForwardHandler ()
		{
			if (cb_getVelreviaControllerIcFastForward is null)
				cb_getVelreviaControllerIcFastForward = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcFastForward);
			return cb_getVelreviaControllerIcFastForward;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaControllerIcFastForward. Its only input besides
		/// jnienv is the target object's handle, since the getter takes no arguments.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcFastForward (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcFastForward);
		}

		/// <summary>
		/// Holds the ID for getVelreviaControllerIcFastForward. A method ID stays valid while its
		/// class is loaded, and the class_ref global reference keeps that class alive.
		/// </summary>
		IntPtr id_getVelreviaControllerIcFastForward;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcFastForward {
			get {
				// The JNI signature reads as: () for no parameters, then L, the slash-separated
				// class name and ; for an object return of com.syrelor.resources.entity.ImageKMM.
				if (id_getVelreviaControllerIcFastForward == IntPtr.Zero)
					id_getVelreviaControllerIcFastForward = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcFastForward", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// If the Java getter throws, the exception surfaces here as a managed exception,
				// and no peer is built.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcFastForward), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcLive;
		/// <summary>
		/// Lazily built wrapper for n_GetVelreviaControllerIcLive. Holding it in a static field
		/// keeps the delegate from being collected while native code holds a pointer to it.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcLiveHandler ()
		{
			if (cb_getVelreviaControllerIcLive is null)
				cb_getVelreviaControllerIcLive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcLive);
			return cb_getVelreviaControllerIcLive;
		}

		/// <summary>
		/// Resolves the managed object behind native__this and reads VelreviaControllerIcLive from
		/// it.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcLive);
		}

		/// <summary>
		/// Each invoker resolves this ID on its own. Two invokers wrapping objects of different
		/// implementing classes get separate IDs, because class_ref differs between them.
		/// </summary>
		IntPtr id_getVelreviaControllerIcLive;
		/// <summary>
		/// The managed name matches the Java getter with the get prefix removed:
		/// VelreviaControllerIcLive maps to getVelreviaControllerIcLive. Renaming only one side
		/// breaks the lookup.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcLive {
			get {
				if (id_getVelreviaControllerIcLive == IntPtr.Zero)
					id_getVelreviaControllerIcLive = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcLive", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// If a managed peer already exists for the returned Java object, GetObject yields
				// that peer instead of creating a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcLive), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcMatchcast;
		/// <summary>
		/// Same lazy pattern for n_GetVelreviaControllerIcMatchcast. The null check means only the
		/// first caller pays for creating the delegate.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcMatchcastHandler ()
		{
			if (cb_getVelreviaControllerIcMatchcast is null)
				cb_getVelreviaControllerIcMatchcast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcMatchcast);
			return cb_getVelreviaControllerIcMatchcast;
		}

		/// <summary>
		/// Returns an IntPtr so the JNI layer can pass it back to Java as the object result of
		/// getVelreviaControllerIcMatchcast.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcMatchcast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed getter runs on the calling Java thread, and its result is converted into
			// a local reference in that same thread's frame.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcMatchcast);
		}

		IntPtr id_getVelreviaControllerIcMatchcast;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcMatchcast {
			get {
				// Lookup against class_ref, the captured runtime class, rather than the interface
				// class. Either would work for an interface method, but the cached value depends
				// on class_ref being set.
				if (id_getVelreviaControllerIcMatchcast == IntPtr.Zero)
					id_getVelreviaControllerIcMatchcast = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcMatchcast", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The Handle of the object and the cached ID go into CallObjectMethod together. A
				// zero Handle after Dispose would leave nothing to call on.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcMatchcast), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcMultiangle;
		/// <summary>
		/// Builds or returns the delegate for n_GetVelreviaControllerIcMultiangle. Its identity
		/// never changes after the first call.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcMultiangleHandler ()
		{
			if (cb_getVelreviaControllerIcMultiangle is null)
				cb_getVelreviaControllerIcMultiangle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcMultiangle);
			return cb_getVelreviaControllerIcMultiangle;
		}

		/// <summary>
		/// Entry for Java calls to getVelreviaControllerIcMultiangle. It does no checks of its own
		/// beyond the peer lookup.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcMultiangle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcMultiangle);
		}

		/// <summary>
		/// Zero until the first read of VelreviaControllerIcMultiangle on this instance, nonzero
		/// afterwards. Nothing resets it.
		/// </summary>
		IntPtr id_getVelreviaControllerIcMultiangle;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcMultiangle {
			get {
				if (id_getVelreviaControllerIcMultiangle == IntPtr.Zero)
					id_getVelreviaControllerIcMultiangle = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcMultiangle", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The returned ImageKMM is typed from the method signature, so GetObject builds
				// the peer as that type from the local reference it now owns.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcMultiangle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcMulticam;
		/// <summary>
		/// Delegate for n_GetVelreviaControllerIcMulticam, created on first request.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcMulticamHandler ()
		{
			if (cb_getVelreviaControllerIcMulticam is null)
				cb_getVelreviaControllerIcMulticam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcMulticam);
			return cb_getVelreviaControllerIcMulticam;
		}

		/// <summary>
		/// Reads VelreviaControllerIcMulticam from the managed object and returns it to Java.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcMulticam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcMulticam);
		}

		/// <summary>
		/// Cached ID for getVelreviaControllerIcMulticam, starting at IntPtr.Zero.
		/// </summary>
		IntPtr id_getVelreviaControllerIcMulticam;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcMulticam {
			get {
				// With a wrong name or signature the lookup fails on the first read of this
				// property. The constructor does not detect it.
				if (id_getVelreviaControllerIcMulticam == IntPtr.Zero)
					id_getVelreviaControllerIcMulticam = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcMulticam", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Each read makes a fresh JNI call, and no ImageKMM is cached here, so the Java
				// side decides whether repeated reads return the same object.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcMulticam), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcPause;
		/// <summary>
		/// Shared static delegate for n_GetVelreviaControllerIcPause. It is created once per
		/// process, not once per invoker.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcPauseHandler ()
		{
			if (cb_getVelreviaControllerIcPause is null)
				cb_getVelreviaControllerIcPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcPause);
			return cb_getVelreviaControllerIcPause;
		}

		/// <summary>
		/// Handles getVelreviaControllerIcPause calls arriving from Java.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference, so the managed peer keeps its
			// own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcPause);
		}

		/// <summary>
		/// Per-instance ID for getVelreviaControllerIcPause.
		/// </summary>
		IntPtr id_getVelreviaControllerIcPause;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcPause {
			get {
				// The lookup runs only while the cached ID is zero, so at most the first read on
				// each instance pays for it, barring concurrent first reads.
				if (id_getVelreviaControllerIcPause == IntPtr.Zero)
					id_getVelreviaControllerIcPause = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcPause", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The local reference returned by Java is consumed by GetObject because of
				// TransferLocalRef and must not be deleted again by the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcPause), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcPlay;
		/// <summary>
		/// Lazily created wrapper around n_GetVelreviaControllerIcPlay.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcPlayHandler ()
		{
			if (cb_getVelreviaControllerIcPlay is null)
				cb_getVelreviaControllerIcPlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcPlay);
			return cb_getVelreviaControllerIcPlay;
		}

		/// <summary>
		/// Java-to-managed path for getVelreviaControllerIcPlay. native__this is borrowed, not
		/// owned.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcPlay);
		}

		/// <summary>
		/// ID cache for getVelreviaControllerIcPlay, tied to this instance's class_ref.
		/// </summary>
		IntPtr id_getVelreviaControllerIcPlay;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcPlay {
			get {
				if (id_getVelreviaControllerIcPlay == IntPtr.Zero)
					id_getVelreviaControllerIcPlay = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcPlay", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// A null Java return becomes a null ImageKMM, which the nullable property type
				// allows.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcPlay), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcRewind;
		/// <summary>
		/// Delegate cache for n_GetVelreviaControllerIcRewind. A null field means it has not been
		/// built yet.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcRewindHandler ()
		{
			if (cb_getVelreviaControllerIcRewind is null)
				cb_getVelreviaControllerIcRewind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcRewind);
			return cb_getVelreviaControllerIcRewind;
		}

		/// <summary>
		/// Answers Java's getVelreviaControllerIcRewind by reading the managed property.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcRewind (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcRewind);
		}

		/// <summary>
		/// Cached method ID for getVelreviaControllerIcRewind.
		/// </summary>
		IntPtr id_getVelreviaControllerIcRewind;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcRewind {
			get {
				// Example: on a new invoker the first read finds zero here, looks up
				// getVelreviaControllerIcRewind with signature
				// ()Lcom/syrelor/resources/entity/ImageKMM; and stores it. The second read goes
				// straight to the call.
				if (id_getVelreviaControllerIcRewind == IntPtr.Zero)
					id_getVelreviaControllerIcRewind = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcRewind", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Virtual dispatch on Handle means an override in the object's class is the code
				// that runs.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcRewind), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcSettings;
		/// <summary>
		/// Static holder for the n_GetVelreviaControllerIcSettings delegate.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcSettingsHandler ()
		{
			if (cb_getVelreviaControllerIcSettings is null)
				cb_getVelreviaControllerIcSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcSettings);
			return cb_getVelreviaControllerIcSettings;
		}

		/// <summary>
		/// Entry point for getVelreviaControllerIcSettings calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcSettings (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up with DoNotTransfer, so the Java caller's reference stays valid
			// after this returns.
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcSettings);
		}

		/// <summary>
		/// Method ID for getVelreviaControllerIcSettings. It is a plain ID rather than a reference
		/// and is never freed.
		/// </summary>
		IntPtr id_getVelreviaControllerIcSettings;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcSettings {
			get {
				if (id_getVelreviaControllerIcSettings == IntPtr.Zero)
					id_getVelreviaControllerIcSettings = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcSettings", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// GetObject owns the returned local reference from here on.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcStats;
		/// <summary>
		/// Delegate for n_GetVelreviaControllerIcStats, kept reachable by the static field.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcStatsHandler ()
		{
			if (cb_getVelreviaControllerIcStats is null)
				cb_getVelreviaControllerIcStats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcStats);
			return cb_getVelreviaControllerIcStats;
		}

		/// <summary>
		/// Java calls to getVelreviaControllerIcStats land here.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcStats (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcStats);
		}

		/// <summary>
		/// Cached ID for getVelreviaControllerIcStats, resolved lazily on this instance.
		/// </summary>
		IntPtr id_getVelreviaControllerIcStats;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcStats {
			get {
				// The name string has to match the Java getter character for character, including
				// case: getVelreviaControllerIcStats.
				if (id_getVelreviaControllerIcStats == IntPtr.Zero)
					id_getVelreviaControllerIcStats = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcStats", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns the managed peer for the Java result, or null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcStats), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerIcTutorial;
		/// <summary>
		/// Lazy delegate creation for n_GetVelreviaControllerIcTutorial.
		/// </summary>
		static Delegate GetGetVelreviaControllerIcTutorialHandler ()
		{
			if (cb_getVelreviaControllerIcTutorial is null)
				cb_getVelreviaControllerIcTutorial = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerIcTutorial);
			return cb_getVelreviaControllerIcTutorial;
		}

		/// <summary>
		/// Managed handler behind Java's getVelreviaControllerIcTutorial.
		/// </summary>
		static IntPtr n_GetVelreviaControllerIcTutorial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerIcTutorial);
		}

		/// <summary>
		/// Per-instance cache for the getVelreviaControllerIcTutorial method ID.
		/// </summary>
		IntPtr id_getVelreviaControllerIcTutorial;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcTutorial {
			get {
				if (id_getVelreviaControllerIcTutorial == IntPtr.Zero)
					id_getVelreviaControllerIcTutorial = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerIcTutorial", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// One JNI call per read. The result is not stored on the invoker.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerIcTutorial), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerSeekbarIcAirplay;
		/// <summary>
		/// Delegate for n_GetVelreviaControllerSeekbarIcAirplay. It is distinct from the
		/// VelreviaControllerIcAirplay delegate even though the names share a suffix.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarIcAirplayHandler ()
		{
			if (cb_getVelreviaControllerSeekbarIcAirplay is null)
				cb_getVelreviaControllerSeekbarIcAirplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarIcAirplay);
			return cb_getVelreviaControllerSeekbarIcAirplay;
		}

		/// <summary>
		/// Entry for getVelreviaControllerSeekbarIcAirplay. It calls
		/// VelreviaControllerSeekbarIcAirplay, not VelreviaControllerIcAirplay.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarIcAirplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarIcAirplay);
		}

		/// <summary>
		/// Separate ID from id_getVelreviaControllerIcAirplay. The two getters are different Java
		/// methods and are resolved independently.
		/// </summary>
		IntPtr id_getVelreviaControllerSeekbarIcAirplay;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcAirplay {
			get {
				// Lookup by the full name getVelreviaControllerSeekbarIcAirplay. A name that only
				// shares a suffix would find a different method or none.
				if (id_getVelreviaControllerSeekbarIcAirplay == IntPtr.Zero)
					id_getVelreviaControllerSeekbarIcAirplay = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarIcAirplay", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The local reference is consumed by GetObject, as with every getter here.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarIcAirplay), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerSeekbarIcFullscreen;
		/// <summary>
		/// Static delegate for n_GetVelreviaControllerSeekbarIcFullscreen, created on first
		/// request.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarIcFullscreenHandler ()
		{
			if (cb_getVelreviaControllerSeekbarIcFullscreen is null)
				cb_getVelreviaControllerSeekbarIcFullscreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarIcFullscreen);
			return cb_getVelreviaControllerSeekbarIcFullscreen;
		}

		/// <summary>
		/// Java-to-managed path for getVelreviaControllerSeekbarIcFullscreen.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarIcFullscreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarIcFullscreen);
		}

		/// <summary>
		/// Method ID cache for getVelreviaControllerSeekbarIcFullscreen, zero until first use.
		/// </summary>
		IntPtr id_getVelreviaControllerSeekbarIcFullscreen;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcFullscreen {
			get {
				if (id_getVelreviaControllerSeekbarIcFullscreen == IntPtr.Zero)
					id_getVelreviaControllerSeekbarIcFullscreen = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarIcFullscreen", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Builds or reuses the managed peer for the object Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarIcFullscreen), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerSeekbarIcMinimize;
		/// <summary>
		/// Delegate holder for n_GetVelreviaControllerSeekbarIcMinimize.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarIcMinimizeHandler ()
		{
			if (cb_getVelreviaControllerSeekbarIcMinimize is null)
				cb_getVelreviaControllerSeekbarIcMinimize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarIcMinimize);
			return cb_getVelreviaControllerSeekbarIcMinimize;
		}

		/// <summary>
		/// Handles Java calls to getVelreviaControllerSeekbarIcMinimize against the managed peer.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarIcMinimize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarIcMinimize);
		}

		/// <summary>
		/// Cached ID for getVelreviaControllerSeekbarIcMinimize.
		/// </summary>
		IntPtr id_getVelreviaControllerSeekbarIcMinimize;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcMinimize {
			get {
				// The first read on an invoker resolves the ID, and later reads reuse it.
				if (id_getVelreviaControllerSeekbarIcMinimize == IntPtr.Zero)
					id_getVelreviaControllerSeekbarIcMinimize = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarIcMinimize", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarIcMinimize), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily created delegate for n_GetVelreviaControllerSeekbarIcPip.
		/// </summary>
		static Delegate? cb_getVelreviaControllerSeekbarIcPip;
		static Delegate GetGetVelreviaControllerSeekbarIcPipHandler ()
		{
			if (cb_getVelreviaControllerSeekbarIcPip is null)
				cb_getVelreviaControllerSeekbarIcPip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarIcPip);
			return cb_getVelreviaControllerSeekbarIcPip;
		}

		/// <summary>
		/// Entry point for getVelreviaControllerSeekbarIcPip calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarIcPip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarIcPip);
		}

		/// <summary>
		/// ID for getVelreviaControllerSeekbarIcPip, held per instance.
		/// </summary>
		IntPtr id_getVelreviaControllerSeekbarIcPip;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcPip {
			get {
				if (id_getVelreviaControllerSeekbarIcPip == IntPtr.Zero)
					id_getVelreviaControllerSeekbarIcPip = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarIcPip", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Java exceptions from the getter surface as managed exceptions at this call.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarIcPip), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerSeekbarIcSettings;
		/// <summary>
		/// Delegate for n_GetVelreviaControllerSeekbarIcSettings. It is separate from the
		/// IcSettings delegate above.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarIcSettingsHandler ()
		{
			if (cb_getVelreviaControllerSeekbarIcSettings is null)
				cb_getVelreviaControllerSeekbarIcSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarIcSettings);
			return cb_getVelreviaControllerSeekbarIcSettings;
		}

		/// <summary>
		/// Answers getVelreviaControllerSeekbarIcSettings from Java using the managed property of
		/// the same name.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarIcSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarIcSettings);
		}

		/// <summary>
		/// Resolved independently of id_getVelreviaControllerIcSettings, because it is a different
		/// Java method.
		/// </summary>
		IntPtr id_getVelreviaControllerSeekbarIcSettings;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcSettings {
			get {
				// Lookup uses getVelreviaControllerSeekbarIcSettings, with Seekbar in the name.
				if (id_getVelreviaControllerSeekbarIcSettings == IntPtr.Zero)
					id_getVelreviaControllerSeekbarIcSettings = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarIcSettings", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekbarIcSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerTimewheelMarkerFilterIcon;
		/// <summary>
		/// Static delegate for n_GetVelreviaControllerTimewheelMarkerFilterIcon.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelMarkerFilterIconHandler ()
		{
			if (cb_getVelreviaControllerTimewheelMarkerFilterIcon is null)
				cb_getVelreviaControllerTimewheelMarkerFilterIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelMarkerFilterIcon);
			return cb_getVelreviaControllerTimewheelMarkerFilterIcon;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaControllerTimewheelMarkerFilterIcon.
		/// </summary>
		static IntPtr n_GetVelreviaControllerTimewheelMarkerFilterIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelMarkerFilterIcon);
		}

		/// <summary>
		/// Cached method ID for getVelreviaControllerTimewheelMarkerFilterIcon.
		/// </summary>
		IntPtr id_getVelreviaControllerTimewheelMarkerFilterIcon;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerTimewheelMarkerFilterIcon {
			get {
				if (id_getVelreviaControllerTimewheelMarkerFilterIcon == IntPtr.Zero)
					id_getVelreviaControllerTimewheelMarkerFilterIcon = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelMarkerFilterIcon", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns null when the Java getter returns null, and otherwise the ImageKMM peer.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelMarkerFilterIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaControllerTimewheelProgressArrow;
		/// <summary>
		/// Delegate cache for n_GetVelreviaControllerTimewheelProgressArrow.
		/// </summary>
		static Delegate GetGetVelreviaControllerTimewheelProgressArrowHandler ()
		{
			if (cb_getVelreviaControllerTimewheelProgressArrow is null)
				cb_getVelreviaControllerTimewheelProgressArrow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelProgressArrow);
			return cb_getVelreviaControllerTimewheelProgressArrow;
		}

		/// <summary>
		/// Handles getVelreviaControllerTimewheelProgressArrow calls made from Java.
		/// </summary>
		static IntPtr n_GetVelreviaControllerTimewheelProgressArrow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerTimewheelProgressArrow);
		}

		/// <summary>
		/// Per-instance ID for getVelreviaControllerTimewheelProgressArrow.
		/// </summary>
		IntPtr id_getVelreviaControllerTimewheelProgressArrow;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerTimewheelProgressArrow {
			get {
				// The signature is the same as for every other getter here: no parameters and an
				// ImageKMM return.
				if (id_getVelreviaControllerTimewheelProgressArrow == IntPtr.Zero)
					id_getVelreviaControllerTimewheelProgressArrow = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelProgressArrow", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerTimewheelProgressArrow), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaErrorIcon;
		/// <summary>
		/// Delegate for n_GetVelreviaErrorIcon, built once and then reused.
		/// </summary>
		static Delegate GetGetVelreviaErrorIconHandler ()
		{
			if (cb_getVelreviaErrorIcon is null)
				cb_getVelreviaErrorIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorIcon);
			return cb_getVelreviaErrorIcon;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaErrorIcon. Unlike the blocks above, the name has no
		/// Controller segment.
		/// </summary>
		static IntPtr n_GetVelreviaErrorIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorIcon);
		}

		/// <summary>
		/// ID for getVelreviaErrorIcon, looked up on first read.
		/// </summary>
		IntPtr id_getVelreviaErrorIcon;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaErrorIcon {
			get {
				// The lookup name is getVelreviaErrorIcon. A signature that differs in its return
				// type would not match.
				if (id_getVelreviaErrorIcon == IntPtr.Zero)
					id_getVelreviaErrorIcon = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorIcon", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaErrorIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaIcBack;
		/// <summary>
		/// Static delegate for n_GetVelreviaIcBack.
		/// </summary>
		static Delegate GetGetVelreviaIcBackHandler ()
		{
			if (cb_getVelreviaIcBack is null)
				cb_getVelreviaIcBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaIcBack);
			return cb_getVelreviaIcBack;
		}

		/// <summary>
		/// Entry for getVelreviaIcBack calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaIcBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaIcBack);
		}

		/// <summary>
		/// Cached ID for getVelreviaIcBack.
		/// </summary>
		IntPtr id_getVelreviaIcBack;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaIcBack {
			get {
				if (id_getVelreviaIcBack == IntPtr.Zero)
					id_getVelreviaIcBack = JNIEnv.GetMethodID (class_ref, "getVelreviaIcBack", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// GetObject takes over the local reference and returns the managed peer.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaIcBack), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaIcClose;
		/// <summary>
		/// Lazily built delegate for n_GetVelreviaIcClose.
		/// </summary>
		static Delegate GetGetVelreviaIcCloseHandler ()
		{
			if (cb_getVelreviaIcClose is null)
				cb_getVelreviaIcClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaIcClose);
			return cb_getVelreviaIcClose;
		}

		/// <summary>
		/// Handles Java's getVelreviaIcClose by reading the managed VelreviaIcClose.
		/// </summary>
		static IntPtr n_GetVelreviaIcClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaIcClose);
		}

		/// <summary>
		/// Method ID cache for getVelreviaIcClose, one per invoker.
		/// </summary>
		IntPtr id_getVelreviaIcClose;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaIcClose {
			get {
				if (id_getVelreviaIcClose == IntPtr.Zero)
					id_getVelreviaIcClose = JNIEnv.GetMethodID (class_ref, "getVelreviaIcClose", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// A disposed invoker has a zero Handle, so this call must only run between
				// construction and Dispose.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaIcClose), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastCameraIconSelected;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastCameraIconSelected.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraIconSelectedHandler ()
		{
			if (cb_getVelreviaMatchcastCameraIconSelected is null)
				cb_getVelreviaMatchcastCameraIconSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraIconSelected);
			return cb_getVelreviaMatchcastCameraIconSelected;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaMatchcastCameraIconSelected.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastCameraIconSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastCameraIconSelected);
		}

		/// <summary>
		/// ID for getVelreviaMatchcastCameraIconSelected. Its Unselected counterpart below has its
		/// own ID and lookup.
		/// </summary>
		IntPtr id_getVelreviaMatchcastCameraIconSelected;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastCameraIconSelected {
			get {
				if (id_getVelreviaMatchcastCameraIconSelected == IntPtr.Zero)
					id_getVelreviaMatchcastCameraIconSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraIconSelected", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns the peer of whatever object the Java getter returns, with no selection
				// logic on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraIconSelected), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastCameraIconUnselected;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastCameraIconUnselected.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastCameraIconUnselectedHandler ()
		{
			if (cb_getVelreviaMatchcastCameraIconUnselected is null)
				cb_getVelreviaMatchcastCameraIconUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraIconUnselected);
			return cb_getVelreviaMatchcastCameraIconUnselected;
		}

		/// <summary>
		/// Entry for getVelreviaMatchcastCameraIconUnselected calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastCameraIconUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastCameraIconUnselected);
		}

		/// <summary>
		/// Cached ID for getVelreviaMatchcastCameraIconUnselected.
		/// </summary>
		IntPtr id_getVelreviaMatchcastCameraIconUnselected;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastCameraIconUnselected {
			get {
				// Resolved separately from the Selected getter, so a failure in one lookup does
				// not affect the other.
				if (id_getVelreviaMatchcastCameraIconUnselected == IntPtr.Zero)
					id_getVelreviaMatchcastCameraIconUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraIconUnselected", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastCameraIconUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastFieldBkgFootball;
		/// <summary>
		/// Static delegate for n_GetVelreviaMatchcastFieldBkgFootball.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastFieldBkgFootballHandler ()
		{
			if (cb_getVelreviaMatchcastFieldBkgFootball is null)
				cb_getVelreviaMatchcastFieldBkgFootball = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastFieldBkgFootball);
			return cb_getVelreviaMatchcastFieldBkgFootball;
		}

		/// <summary>
		/// Answers Java's getVelreviaMatchcastFieldBkgFootball from the managed property.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastFieldBkgFootball (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastFieldBkgFootball);
		}

		/// <summary>
		/// Per-instance ID for getVelreviaMatchcastFieldBkgFootball.
		/// </summary>
		IntPtr id_getVelreviaMatchcastFieldBkgFootball;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastFieldBkgFootball {
			get {
				if (id_getVelreviaMatchcastFieldBkgFootball == IntPtr.Zero)
					id_getVelreviaMatchcastFieldBkgFootball = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastFieldBkgFootball", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// One JNI call and one peer lookup per read.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastFieldBkgFootball), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastIconArrowNextDisabled;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastIconArrowNextDisabled.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconArrowNextDisabledHandler ()
		{
			if (cb_getVelreviaMatchcastIconArrowNextDisabled is null)
				cb_getVelreviaMatchcastIconArrowNextDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconArrowNextDisabled);
			return cb_getVelreviaMatchcastIconArrowNextDisabled;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaMatchcastIconArrowNextDisabled.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastIconArrowNextDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastIconArrowNextDisabled);
		}

		/// <summary>
		/// Cached ID for getVelreviaMatchcastIconArrowNextDisabled.
		/// </summary>
		IntPtr id_getVelreviaMatchcastIconArrowNextDisabled;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowNextDisabled {
			get {
				if (id_getVelreviaMatchcastIconArrowNextDisabled == IntPtr.Zero)
					id_getVelreviaMatchcastIconArrowNextDisabled = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconArrowNextDisabled", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Nothing here links the Disabled and Enabled getters. Each is a separate Java
				// call, and the caller picks which property to read.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconArrowNextDisabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastIconArrowNextEnabled;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastIconArrowNextEnabled.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconArrowNextEnabledHandler ()
		{
			if (cb_getVelreviaMatchcastIconArrowNextEnabled is null)
				cb_getVelreviaMatchcastIconArrowNextEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconArrowNextEnabled);
			return cb_getVelreviaMatchcastIconArrowNextEnabled;
		}

		/// <summary>
		/// Entry for getVelreviaMatchcastIconArrowNextEnabled calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastIconArrowNextEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastIconArrowNextEnabled);
		}

		/// <summary>
		/// ID cache for getVelreviaMatchcastIconArrowNextEnabled.
		/// </summary>
		IntPtr id_getVelreviaMatchcastIconArrowNextEnabled;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowNextEnabled {
			get {
				if (id_getVelreviaMatchcastIconArrowNextEnabled == IntPtr.Zero)
					id_getVelreviaMatchcastIconArrowNextEnabled = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconArrowNextEnabled", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns the ImageKMM peer or null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconArrowNextEnabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastIconArrowPrevDisabled;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastIconArrowPrevDisabled.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconArrowPrevDisabledHandler ()
		{
			if (cb_getVelreviaMatchcastIconArrowPrevDisabled is null)
				cb_getVelreviaMatchcastIconArrowPrevDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconArrowPrevDisabled);
			return cb_getVelreviaMatchcastIconArrowPrevDisabled;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaMatchcastIconArrowPrevDisabled.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastIconArrowPrevDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastIconArrowPrevDisabled);
		}

		/// <summary>
		/// Cached ID for getVelreviaMatchcastIconArrowPrevDisabled.
		/// </summary>
		IntPtr id_getVelreviaMatchcastIconArrowPrevDisabled;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowPrevDisabled {
			get {
				if (id_getVelreviaMatchcastIconArrowPrevDisabled == IntPtr.Zero)
					id_getVelreviaMatchcastIconArrowPrevDisabled = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconArrowPrevDisabled", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The local reference from Java is released inside GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconArrowPrevDisabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastIconArrowPrevEnabled;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastIconArrowPrevEnabled.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconArrowPrevEnabledHandler ()
		{
			if (cb_getVelreviaMatchcastIconArrowPrevEnabled is null)
				cb_getVelreviaMatchcastIconArrowPrevEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconArrowPrevEnabled);
			return cb_getVelreviaMatchcastIconArrowPrevEnabled;
		}

		/// <summary>
		/// Entry for getVelreviaMatchcastIconArrowPrevEnabled calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastIconArrowPrevEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastIconArrowPrevEnabled);
		}

		/// <summary>
		/// ID cache for getVelreviaMatchcastIconArrowPrevEnabled.
		/// </summary>
		IntPtr id_getVelreviaMatchcastIconArrowPrevEnabled;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowPrevEnabled {
			get {
				// Looked up on first read only, against this instance's class_ref.
				if (id_getVelreviaMatchcastIconArrowPrevEnabled == IntPtr.Zero)
					id_getVelreviaMatchcastIconArrowPrevEnabled = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconArrowPrevEnabled", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconArrowPrevEnabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastIconCameraDisabled;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastIconCameraDisabled.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconCameraDisabledHandler ()
		{
			if (cb_getVelreviaMatchcastIconCameraDisabled is null)
				cb_getVelreviaMatchcastIconCameraDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconCameraDisabled);
			return cb_getVelreviaMatchcastIconCameraDisabled;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaMatchcastIconCameraDisabled.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastIconCameraDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastIconCameraDisabled);
		}

		/// <summary>
		/// Cached ID for getVelreviaMatchcastIconCameraDisabled.
		/// </summary>
		IntPtr id_getVelreviaMatchcastIconCameraDisabled;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconCameraDisabled {
			get {
				if (id_getVelreviaMatchcastIconCameraDisabled == IntPtr.Zero)
					id_getVelreviaMatchcastIconCameraDisabled = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconCameraDisabled", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Virtual call on the wrapped object, and its result is wrapped as ImageKMM.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconCameraDisabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastIconCameraEnabled;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastIconCameraEnabled.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastIconCameraEnabledHandler ()
		{
			if (cb_getVelreviaMatchcastIconCameraEnabled is null)
				cb_getVelreviaMatchcastIconCameraEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastIconCameraEnabled);
			return cb_getVelreviaMatchcastIconCameraEnabled;
		}

		/// <summary>
		/// Entry for getVelreviaMatchcastIconCameraEnabled calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastIconCameraEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastIconCameraEnabled);
		}

		/// <summary>
		/// ID cache for getVelreviaMatchcastIconCameraEnabled.
		/// </summary>
		IntPtr id_getVelreviaMatchcastIconCameraEnabled;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconCameraEnabled {
			get {
				// The name string must keep Enabled exactly, since swapping it for Disabled would
				// silently bind the other getter.
				if (id_getVelreviaMatchcastIconCameraEnabled == IntPtr.Zero)
					id_getVelreviaMatchcastIconCameraEnabled = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastIconCameraEnabled", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastIconCameraEnabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMatchcastStreamPlaceholder;
		/// <summary>
		/// Delegate for n_GetVelreviaMatchcastStreamPlaceholder.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastStreamPlaceholderHandler ()
		{
			if (cb_getVelreviaMatchcastStreamPlaceholder is null)
				cb_getVelreviaMatchcastStreamPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastStreamPlaceholder);
			return cb_getVelreviaMatchcastStreamPlaceholder;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaMatchcastStreamPlaceholder.
		/// </summary>
		static IntPtr n_GetVelreviaMatchcastStreamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastStreamPlaceholder);
		}

		/// <summary>
		/// Cached ID for getVelreviaMatchcastStreamPlaceholder.
		/// </summary>
		IntPtr id_getVelreviaMatchcastStreamPlaceholder;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastStreamPlaceholder {
			get {
				if (id_getVelreviaMatchcastStreamPlaceholder == IntPtr.Zero)
					id_getVelreviaMatchcastStreamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastStreamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns null when Java returns null. No fallback value is substituted here.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastStreamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMultiangleClipIcList;
		/// <summary>
		/// Delegate for n_GetVelreviaMultiangleClipIcList.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleClipIcListHandler ()
		{
			if (cb_getVelreviaMultiangleClipIcList is null)
				cb_getVelreviaMultiangleClipIcList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipIcList);
			return cb_getVelreviaMultiangleClipIcList;
		}

		/// <summary>
		/// Entry for getVelreviaMultiangleClipIcList calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaMultiangleClipIcList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipIcList);
		}

		/// <summary>
		/// ID cache for getVelreviaMultiangleClipIcList.
		/// </summary>
		IntPtr id_getVelreviaMultiangleClipIcList;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleClipIcList {
			get {
				// Despite List in the name, the signature returns a single ImageKMM object, not a
				// collection.
				if (id_getVelreviaMultiangleClipIcList == IntPtr.Zero)
					id_getVelreviaMultiangleClipIcList = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipIcList", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleClipIcList), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMultiangleClipIcNext;
		/// <summary>
		/// Delegate for n_GetVelreviaMultiangleClipIcNext.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleClipIcNextHandler ()
		{
			if (cb_getVelreviaMultiangleClipIcNext is null)
				cb_getVelreviaMultiangleClipIcNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipIcNext);
			return cb_getVelreviaMultiangleClipIcNext;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaMultiangleClipIcNext.
		/// </summary>
		static IntPtr n_GetVelreviaMultiangleClipIcNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipIcNext);
		}

		/// <summary>
		/// Cached ID for getVelreviaMultiangleClipIcNext.
		/// </summary>
		IntPtr id_getVelreviaMultiangleClipIcNext;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleClipIcNext {
			get {
				if (id_getVelreviaMultiangleClipIcNext == IntPtr.Zero)
					id_getVelreviaMultiangleClipIcNext = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipIcNext", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// GetObject consumes the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleClipIcNext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMultiangleClipItemPlaceholder;
		/// <summary>
		/// Delegate for n_GetVelreviaMultiangleClipItemPlaceholder.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleClipItemPlaceholderHandler ()
		{
			if (cb_getVelreviaMultiangleClipItemPlaceholder is null)
				cb_getVelreviaMultiangleClipItemPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipItemPlaceholder);
			return cb_getVelreviaMultiangleClipItemPlaceholder;
		}

		/// <summary>
		/// Entry for getVelreviaMultiangleClipItemPlaceholder calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaMultiangleClipItemPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipItemPlaceholder);
		}

		/// <summary>
		/// ID cache for getVelreviaMultiangleClipItemPlaceholder.
		/// </summary>
		IntPtr id_getVelreviaMultiangleClipItemPlaceholder;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleClipItemPlaceholder {
			get {
				if (id_getVelreviaMultiangleClipItemPlaceholder == IntPtr.Zero)
					id_getVelreviaMultiangleClipItemPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipItemPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// One JNI round trip per read. Callers that read it in a loop pay for each call.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleClipItemPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaMultiangleEventIcClip;
		/// <summary>
		/// Delegate for n_GetVelreviaMultiangleEventIcClip.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleEventIcClipHandler ()
		{
			if (cb_getVelreviaMultiangleEventIcClip is null)
				cb_getVelreviaMultiangleEventIcClip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventIcClip);
			return cb_getVelreviaMultiangleEventIcClip;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaMultiangleEventIcClip.
		/// </summary>
		static IntPtr n_GetVelreviaMultiangleEventIcClip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleEventIcClip);
		}

		/// <summary>
		/// Cached ID for getVelreviaMultiangleEventIcClip.
		/// </summary>
		IntPtr id_getVelreviaMultiangleEventIcClip;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleEventIcClip {
			get {
				// First read resolves the ID, and later reads on this instance skip the lookup.
				if (id_getVelreviaMultiangleEventIcClip == IntPtr.Zero)
					id_getVelreviaMultiangleEventIcClip = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventIcClip", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleEventIcClip), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaSettingsItemArrow;
		/// <summary>
		/// Delegate for n_GetVelreviaSettingsItemArrow.
		/// </summary>
		static Delegate GetGetVelreviaSettingsItemArrowHandler ()
		{
			if (cb_getVelreviaSettingsItemArrow is null)
				cb_getVelreviaSettingsItemArrow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsItemArrow);
			return cb_getVelreviaSettingsItemArrow;
		}

		/// <summary>
		/// Entry for getVelreviaSettingsItemArrow calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaSettingsItemArrow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsItemArrow);
		}

		/// <summary>
		/// ID cache for getVelreviaSettingsItemArrow.
		/// </summary>
		IntPtr id_getVelreviaSettingsItemArrow;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaSettingsItemArrow {
			get {
				if (id_getVelreviaSettingsItemArrow == IntPtr.Zero)
					id_getVelreviaSettingsItemArrow = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemArrow", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns the managed ImageKMM peer or null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsItemArrow), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaSettingsSecondaryItemTickIcon;
		/// <summary>
		/// Delegate for n_GetVelreviaSettingsSecondaryItemTickIcon.
		/// </summary>
		static Delegate GetGetVelreviaSettingsSecondaryItemTickIconHandler ()
		{
			if (cb_getVelreviaSettingsSecondaryItemTickIcon is null)
				cb_getVelreviaSettingsSecondaryItemTickIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsSecondaryItemTickIcon);
			return cb_getVelreviaSettingsSecondaryItemTickIcon;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaSettingsSecondaryItemTickIcon.
		/// </summary>
		static IntPtr n_GetVelreviaSettingsSecondaryItemTickIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsSecondaryItemTickIcon);
		}

		/// <summary>
		/// Cached ID for getVelreviaSettingsSecondaryItemTickIcon.
		/// </summary>
		IntPtr id_getVelreviaSettingsSecondaryItemTickIcon;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaSettingsSecondaryItemTickIcon {
			get {
				if (id_getVelreviaSettingsSecondaryItemTickIcon == IntPtr.Zero)
					id_getVelreviaSettingsSecondaryItemTickIcon = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsSecondaryItemTickIcon", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Java exceptions from this getter propagate as managed exceptions.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsSecondaryItemTickIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballGamestatsTeamPlaceholder;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballGamestatsTeamPlaceholder.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballGamestatsTeamPlaceholderHandler ()
		{
			if (cb_getVelreviaStatsFootballGamestatsTeamPlaceholder is null)
				cb_getVelreviaStatsFootballGamestatsTeamPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsTeamPlaceholder);
			return cb_getVelreviaStatsFootballGamestatsTeamPlaceholder;
		}

		/// <summary>
		/// Entry for getVelreviaStatsFootballGamestatsTeamPlaceholder calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballGamestatsTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballGamestatsTeamPlaceholder);
		}

		/// <summary>
		/// ID cache for getVelreviaStatsFootballGamestatsTeamPlaceholder.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballGamestatsTeamPlaceholder;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballGamestatsTeamPlaceholder {
			get {
				// The long names are matched as given, with no shortening or mapping applied
				// before the lookup.
				if (id_getVelreviaStatsFootballGamestatsTeamPlaceholder == IntPtr.Zero)
					id_getVelreviaStatsFootballGamestatsTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballGamestatsTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLatestresultsTeamPlaceholder.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLatestresultsTeamPlaceholderHandler ()
		{
			if (cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder is null)
				cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLatestresultsTeamPlaceholder);
			return cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaStatsFootballLatestresultsTeamPlaceholder.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLatestresultsTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLatestresultsTeamPlaceholder);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsFootballLatestresultsTeamPlaceholder.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLatestresultsTeamPlaceholder;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLatestresultsTeamPlaceholder {
			get {
				if (id_getVelreviaStatsFootballLatestresultsTeamPlaceholder == IntPtr.Zero)
					id_getVelreviaStatsFootballLatestresultsTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The result wraps whatever object the Java getter returns. Several
				// TeamPlaceholder getters may or may not return the same object.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLatestresultsTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsFieldBkg;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsFieldBkg.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsFieldBkgHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsFieldBkg is null)
				cb_getVelreviaStatsFootballLineupsFieldBkg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsFieldBkg);
			return cb_getVelreviaStatsFootballLineupsFieldBkg;
		}

		/// <summary>
		/// Entry for getVelreviaStatsFootballLineupsFieldBkg calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsFieldBkg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsFieldBkg);
		}

		/// <summary>
		/// ID cache for getVelreviaStatsFootballLineupsFieldBkg. It is separate from the
		/// MatchcastFieldBkgFootball ID.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsFieldBkg;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsFieldBkg {
			get {
				if (id_getVelreviaStatsFootballLineupsFieldBkg == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsFieldBkg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsFieldBkg", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns the ImageKMM peer or null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsFieldBkg), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsIconCaptain;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsIconCaptain.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsIconCaptainHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsIconCaptain is null)
				cb_getVelreviaStatsFootballLineupsIconCaptain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconCaptain);
			return cb_getVelreviaStatsFootballLineupsIconCaptain;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaStatsFootballLineupsIconCaptain.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconCaptain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconCaptain);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsFootballLineupsIconCaptain.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconCaptain;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconCaptain {
			get {
				// Resolved on the first read of this property on each invoker.
				if (id_getVelreviaStatsFootballLineupsIconCaptain == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconCaptain = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconCaptain", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconCaptain), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsIconGoal;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsIconGoal.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsIconGoalHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsIconGoal is null)
				cb_getVelreviaStatsFootballLineupsIconGoal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconGoal);
			return cb_getVelreviaStatsFootballLineupsIconGoal;
		}

		/// <summary>
		/// Entry for getVelreviaStatsFootballLineupsIconGoal calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconGoal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconGoal);
		}

		/// <summary>
		/// ID cache for getVelreviaStatsFootballLineupsIconGoal. It is distinct from the OwnGoal ID
		/// that follows.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconGoal;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconGoal {
			get {
				if (id_getVelreviaStatsFootballLineupsIconGoal == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconGoal = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconGoal", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// GetObject owns and releases the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconGoal), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsIconOwnGoal;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsIconOwnGoal.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsIconOwnGoalHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsIconOwnGoal is null)
				cb_getVelreviaStatsFootballLineupsIconOwnGoal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconOwnGoal);
			return cb_getVelreviaStatsFootballLineupsIconOwnGoal;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaStatsFootballLineupsIconOwnGoal.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconOwnGoal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconOwnGoal);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsFootballLineupsIconOwnGoal.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconOwnGoal;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconOwnGoal {
			get {
				// The lookup name contains OwnGoal. Dropping Own would bind
				// getVelreviaStatsFootballLineupsIconGoal instead.
				if (id_getVelreviaStatsFootballLineupsIconOwnGoal == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconOwnGoal = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconOwnGoal", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconOwnGoal), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsIconRedCard;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsIconRedCard.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsIconRedCardHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsIconRedCard is null)
				cb_getVelreviaStatsFootballLineupsIconRedCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconRedCard);
			return cb_getVelreviaStatsFootballLineupsIconRedCard;
		}

		/// <summary>
		/// Entry for getVelreviaStatsFootballLineupsIconRedCard calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconRedCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconRedCard);
		}

		/// <summary>
		/// ID cache for getVelreviaStatsFootballLineupsIconRedCard.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconRedCard;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconRedCard {
			get {
				if (id_getVelreviaStatsFootballLineupsIconRedCard == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconRedCard = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconRedCard", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns null when the Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconRedCard), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsIconSubsIn;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsIconSubsIn.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsIconSubsInHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsIconSubsIn is null)
				cb_getVelreviaStatsFootballLineupsIconSubsIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconSubsIn);
			return cb_getVelreviaStatsFootballLineupsIconSubsIn;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaStatsFootballLineupsIconSubsIn.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconSubsIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconSubsIn);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsFootballLineupsIconSubsIn.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconSubsIn;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconSubsIn {
			get {
				// It is looked up independently of SubsOut, and each has its own
				// zero-until-first-read cache.
				if (id_getVelreviaStatsFootballLineupsIconSubsIn == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconSubsIn = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconSubsIn", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconSubsIn), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsIconSubsOut;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsIconSubsOut.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsIconSubsOutHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsIconSubsOut is null)
				cb_getVelreviaStatsFootballLineupsIconSubsOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconSubsOut);
			return cb_getVelreviaStatsFootballLineupsIconSubsOut;
		}

		/// <summary>
		/// Entry for getVelreviaStatsFootballLineupsIconSubsOut calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconSubsOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconSubsOut);
		}

		/// <summary>
		/// ID cache for getVelreviaStatsFootballLineupsIconSubsOut.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconSubsOut;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconSubsOut {
			get {
				if (id_getVelreviaStatsFootballLineupsIconSubsOut == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconSubsOut = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconSubsOut", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// One JNI call per read, and the peer is found or created by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconSubsOut), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsIconYellowCard;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsIconYellowCard.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsIconYellowCardHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsIconYellowCard is null)
				cb_getVelreviaStatsFootballLineupsIconYellowCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconYellowCard);
			return cb_getVelreviaStatsFootballLineupsIconYellowCard;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaStatsFootballLineupsIconYellowCard.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconYellowCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconYellowCard);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsFootballLineupsIconYellowCard.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconYellowCard;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconYellowCard {
			get {
				if (id_getVelreviaStatsFootballLineupsIconYellowCard == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconYellowCard = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconYellowCard", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns the ImageKMM peer or null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconYellowCard), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballLineupsInfoTeamPlaceholder.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballLineupsInfoTeamPlaceholderHandler ()
		{
			if (cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder is null)
				cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsInfoTeamPlaceholder);
			return cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder;
		}

		/// <summary>
		/// Entry for getVelreviaStatsFootballLineupsInfoTeamPlaceholder calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsInfoTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsInfoTeamPlaceholder);
		}

		/// <summary>
		/// ID cache for getVelreviaStatsFootballLineupsInfoTeamPlaceholder.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsInfoTeamPlaceholder {
			get {
				// First read on an invoker performs the lookup, and later reads reuse the stored
				// ID.
				if (id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsInfoTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsFootballStandingsItemTeamPlaceholder.
		/// </summary>
		static Delegate GetGetVelreviaStatsFootballStandingsItemTeamPlaceholderHandler ()
		{
			if (cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder is null)
				cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemTeamPlaceholder);
			return cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaStatsFootballStandingsItemTeamPlaceholder.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemTeamPlaceholder);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsFootballStandingsItemTeamPlaceholder.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballStandingsItemTeamPlaceholder;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballStandingsItemTeamPlaceholder {
			get {
				if (id_getVelreviaStatsFootballStandingsItemTeamPlaceholder == IntPtr.Zero)
					id_getVelreviaStatsFootballStandingsItemTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// The local reference is consumed by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballStandingsItemTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsStandingsEvolutionIconDown;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsStandingsEvolutionIconDown.
		/// </summary>
		static Delegate GetGetVelreviaStatsStandingsEvolutionIconDownHandler ()
		{
			if (cb_getVelreviaStatsStandingsEvolutionIconDown is null)
				cb_getVelreviaStatsStandingsEvolutionIconDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsStandingsEvolutionIconDown);
			return cb_getVelreviaStatsStandingsEvolutionIconDown;
		}

		/// <summary>
		/// Entry for getVelreviaStatsStandingsEvolutionIconDown calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsStandingsEvolutionIconDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsStandingsEvolutionIconDown);
		}

		/// <summary>
		/// ID cache for getVelreviaStatsStandingsEvolutionIconDown.
		/// </summary>
		IntPtr id_getVelreviaStatsStandingsEvolutionIconDown;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsStandingsEvolutionIconDown {
			get {
				if (id_getVelreviaStatsStandingsEvolutionIconDown == IntPtr.Zero)
					id_getVelreviaStatsStandingsEvolutionIconDown = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsStandingsEvolutionIconDown", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Down, Equal and Up are three separate Java getters. The managed side does no
				// choosing between them.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsStandingsEvolutionIconDown), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsStandingsEvolutionIconEqual;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsStandingsEvolutionIconEqual.
		/// </summary>
		static Delegate GetGetVelreviaStatsStandingsEvolutionIconEqualHandler ()
		{
			if (cb_getVelreviaStatsStandingsEvolutionIconEqual is null)
				cb_getVelreviaStatsStandingsEvolutionIconEqual = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsStandingsEvolutionIconEqual);
			return cb_getVelreviaStatsStandingsEvolutionIconEqual;
		}

		/// <summary>
		/// Java-to-managed entry for getVelreviaStatsStandingsEvolutionIconEqual.
		/// </summary>
		static IntPtr n_GetVelreviaStatsStandingsEvolutionIconEqual (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsStandingsEvolutionIconEqual);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsStandingsEvolutionIconEqual.
		/// </summary>
		IntPtr id_getVelreviaStatsStandingsEvolutionIconEqual;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsStandingsEvolutionIconEqual {
			get {
				if (id_getVelreviaStatsStandingsEvolutionIconEqual == IntPtr.Zero)
					id_getVelreviaStatsStandingsEvolutionIconEqual = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsStandingsEvolutionIconEqual", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Returns the ImageKMM peer or null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsStandingsEvolutionIconEqual), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVelreviaStatsStandingsEvolutionIconUp;
		/// <summary>
		/// Delegate for n_GetVelreviaStatsStandingsEvolutionIconUp, the last callback in this
		/// class.
		/// </summary>
		static Delegate GetGetVelreviaStatsStandingsEvolutionIconUpHandler ()
		{
			if (cb_getVelreviaStatsStandingsEvolutionIconUp is null)
				cb_getVelreviaStatsStandingsEvolutionIconUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsStandingsEvolutionIconUp);
			return cb_getVelreviaStatsStandingsEvolutionIconUp;
		}

		/// <summary>
		/// Entry for getVelreviaStatsStandingsEvolutionIconUp calls from Java.
		/// </summary>
		static IntPtr n_GetVelreviaStatsStandingsEvolutionIconUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsStandingsEvolutionIconUp);
		}

		/// <summary>
		/// Cached ID for getVelreviaStatsStandingsEvolutionIconUp. Like every ID here, it is left
		/// in place by Dispose.
		/// </summary>
		IntPtr id_getVelreviaStatsStandingsEvolutionIconUp;
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsStandingsEvolutionIconUp {
			get {
				if (id_getVelreviaStatsStandingsEvolutionIconUp == IntPtr.Zero)
					id_getVelreviaStatsStandingsEvolutionIconUp = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsStandingsEvolutionIconUp", "()Lcom/syrelor/resources/entity/ImageKMM;");
				// Depends on class_ref and Handle both being live, so it must not be read after
				// Dispose.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsStandingsEvolutionIconUp), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
