/*
 * Connects zero-argument Java getters that return ColorKMM to C# properties, in both directions.
 * When C# code reads a property, the getter looks up its Java method ID once, calls that method on
 * the wrapped Java object through Handle, and wraps the local reference it gets back as a managed
 * ColorKMM. When Java code calls in, a static n_ method is the native entry point: it finds the
 * managed IColorResourceProvider behind the incoming handle, reads the matching property and
 * returns the result as a new local reference. The GetGet...Handler methods are named in each
 * Register attribute; they build and cache the delegate that exposes an n_ method to JNI. The
 * cached delegates, the cached method IDs and class_ref are static, so all instances of the
 * invoker share them.
 */
using System;
using Android.Runtime;
using Com.Syrelor.Velrevia.Resources.Gen;
using Com.Syrelor.Resources.Entity;
using Java.Interop;
using Java.Lang;

namespace Com.Syrelor.Velrevia.Resources.Gen;

internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider {
	/// <summary>
	/// Java calls into managed code through this method. Its two IntPtr parameters and IntPtr
	/// return value match the _JniMarshal_PP_L shape used by the handler factories. jnienv is the
	/// calling thread's JNI environment, and native__this is the Java object the call was made on.
	/// </summary>
	static IntPtr n_GetVelreviaMatchcastMainViewBkgUnselectedBorder (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer means the managed wrapper only borrows native__this: the JNI caller still
		// owns that reference and frees it, so the wrapper must not delete it. The lookup uses the
		// interface type, so any managed implementation of IColorResourceProvider can serve the
		// call.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle gives the Java caller a fresh local reference to the property value.
		// JNI owns that reference once the method returns, so the managed side keeps nothing that
		// needs freeing.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastMainViewBkgUnselectedBorder);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMatchcastMainViewBkgUnselectedBorder' and count(parameter)=0]"
	[Register ("getVelreviaMatchcastMainViewBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewBkgUnselectedBorderHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgUnselectedBorder {
		// Each read calls into Java. Nothing is cached here except the method ID, so a Java
		// implementation that returns a different ColorKMM each time gives a different wrapper on
		// each read.
		get {
			// The method ID is looked up lazily. On the first read the field is IntPtr.Zero, so
			// GetMethodID runs against class_ref; later reads skip straight to the call. If two
			// threads race on the first read, both store the same ID, because JNI method IDs stay
			// fixed for a loaded class.
			if (id_getVelreviaMatchcastMainViewBkgUnselectedBorder == IntPtr.Zero)
				id_getVelreviaMatchcastMainViewBkgUnselectedBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the new
			// wrapper, which frees it. Deleting that handle anywhere else would free it twice. A
			// null result from Java gives a null ColorKMM.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMatchcastMainViewBkgUnselectedBorder), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Holds the delegate built by the handler factory below. Because the field is static, the
	/// delegate stays reachable for the life of the process, so the garbage collector cannot
	/// collect it while JNI still holds the function pointer made from it.
	/// </summary>
	static Delegate cb_getVelreviaMatchcastMainViewSelected;
#pragma warning disable 0169
	static Delegate GetGetVelreviaMatchcastMainViewSelectedHandler ()
	{
		// The delegate is built only once. On the first call the field is null, so CreateDelegate
		// wraps n_GetVelreviaMatchcastMainViewSelected; every later call returns that same object.
		// JNINativeWrapper wraps the callback so that a managed exception raised inside it goes
		// through the runtime's handling instead of leaving the native frame unhandled.
		if (cb_getVelreviaMatchcastMainViewSelected == null)
			cb_getVelreviaMatchcastMainViewSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewSelected);
		// Returning the cached instance means repeated registrations share one delegate rather
		// than leaving several live copies.
		return cb_getVelreviaMatchcastMainViewSelected;
	}
#pragma warning restore 0169

	/// <summary>
	/// This is the native side of getVelreviaMatchcastMainViewSelected. If __this is itself an
	/// invoker wrapping a Java object, reading the property calls back into Java through the getter
	/// further down, so one Java call can cross the JNI boundary twice.
	/// </summary>
	static IntPtr n_GetVelreviaMatchcastMainViewSelected (IntPtr jnienv, IntPtr native__this)
	{
		// The handle is borrowed, not owned, just as in the other n_ methods. Changing
		// DoNotTransfer to TransferLocalRef here would delete a reference that JNI frees again
		// when the native call ends.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Java receives the value as a new local reference. The property's ColorKMM wrapper keeps
		// its own reference, so the two lifetimes are separate.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastMainViewSelected);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMatchcastMainViewSelected' and count(parameter)=0]"
	[Register ("getVelreviaMatchcastMainViewSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewSelectedHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewSelected {
		// Each read makes one JNI call on the Java object that Handle refers to. After the first
		// read, the cached method ID means no lookup cost.
		get {
			// Worked case: the first read finds id_getVelreviaMatchcastMainViewSelected at
			// IntPtr.Zero, resolves it, and stores it; a second read finds a non-zero ID and goes
			// straight to CallObjectMethod.
			if (id_getVelreviaMatchcastMainViewSelected == IntPtr.Zero)
				id_getVelreviaMatchcastMainViewSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The descriptor promises an object return, so CallObjectMethod is the matching JNI
			// call. A primitive call variant would misread the return value.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMatchcastMainViewSelected), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static delegate slot for the MainViewUnselected callback. It starts as null and is filled by
	/// the factory below the first time the runtime asks for it.
	/// </summary>
	static Delegate cb_getVelreviaMatchcastMainViewUnselected;
#pragma warning disable 0169
	/// <summary>
	/// Register on the property below names this factory as a string, so renaming the method
	/// without updating that string stops the runtime from finding it.
	/// </summary>
	static Delegate GetGetVelreviaMatchcastMainViewUnselectedHandler ()
	{
		// The cast to _JniMarshal_PP_L fixes the delegate shape: two pointer arguments in, one
		// reference out. n_GetVelreviaMatchcastMainViewUnselected must keep that exact signature,
		// or the cast fails to compile.
		if (cb_getVelreviaMatchcastMainViewUnselected == null)
			cb_getVelreviaMatchcastMainViewUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewUnselected);
		// Every call after the first returns the same delegate, so what the runtime registers
		// stays tied to this static field.
		return cb_getVelreviaMatchcastMainViewUnselected;
	}
#pragma warning restore 0169

	/// <summary>
	/// Entry point for Java callers of getVelreviaMatchcastMainViewUnselected; it resolves the
	/// managed target on every call instead of caching it.
	/// </summary>
	static IntPtr n_GetVelreviaMatchcastMainViewUnselected (IntPtr jnienv, IntPtr native__this)
	{
		// GetObject maps the raw Java handle to its managed counterpart. Because ownership is not
		// transferred, the incoming reference is left exactly as JNI passed it.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The returned handle is local to this JNI call; Java turns it into its own reference
		// handling once the native method returns.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastMainViewUnselected);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMatchcastMainViewUnselected' and count(parameter)=0]"
	[Register ("getVelreviaMatchcastMainViewUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewUnselectedHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewUnselected {
		// The JNI name and the descriptor "()Lcom/syrelor/resources/entity/ColorKMM;" must match
		// the Java method exactly. A mismatch makes GetMethodID fail on first read, not at
		// startup.
		get {
			// The ID is resolved against class_ref, not against the runtime class of Handle, so
			// class_ref must be the class or interface that declares this getter.
			if (id_getVelreviaMatchcastMainViewUnselected == IntPtr.Zero)
				id_getVelreviaMatchcastMainViewUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The local reference from the call goes to the ColorKMM wrapper; the invoker itself
			// keeps no reference to the result.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMatchcastMainViewUnselected), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The static delegate cache for the SelectedStreamBorder callback is shared by all invoker
	/// instances, since the callback itself is static.
	/// </summary>
	static Delegate cb_getVelreviaMatchcastSelectedStreamBorder;
#pragma warning disable 0169
	/// <summary>
	/// Called by the runtime by name during binding. Nothing else in this class calls it, which is
	/// why warning 0169 is suppressed around it.
	/// </summary>
	static Delegate GetGetVelreviaMatchcastSelectedStreamBorderHandler ()
	{
		// The null check is the only guard. The first caller builds the delegate and later callers
		// reuse it; no lock protects the field.
		if (cb_getVelreviaMatchcastSelectedStreamBorder == null)
			cb_getVelreviaMatchcastSelectedStreamBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastSelectedStreamBorder);
		// Hands the runtime the wrapped delegate for n_GetVelreviaMatchcastSelectedStreamBorder.
		return cb_getVelreviaMatchcastSelectedStreamBorder;
	}
#pragma warning restore 0169

	/// <summary>
	/// The JNI signature of this callback has no arguments after the receiver, matching the "()"
	/// part of the descriptor, so only jnienv and native__this arrive.
	/// </summary>
	static IntPtr n_GetVelreviaMatchcastSelectedStreamBorder (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the managed object for the Java receiver and leaves ownership of native__this
		// with the JNI caller.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the managed ColorKMM back into a JNI local reference for the Java caller.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastSelectedStreamBorder);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMatchcastSelectedStreamBorder' and count(parameter)=0]"
	[Register ("getVelreviaMatchcastSelectedStreamBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastSelectedStreamBorderHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastSelectedStreamBorder {
		// The getter is the managed-to-Java direction, the reverse of
		// n_GetVelreviaMatchcastSelectedStreamBorder above.
		get {
			// The ID is resolved lazily on first use. A wrong name or descriptor only shows up as
			// a failure the first time this property is read.
			if (id_getVelreviaMatchcastSelectedStreamBorder == IntPtr.Zero)
				id_getVelreviaMatchcastSelectedStreamBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastSelectedStreamBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// Ownership of the returned local reference passes to the new wrapper; the caller gets
			// a managed ColorKMM, or null if Java returned null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMatchcastSelectedStreamBorder), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static delegate cache for the StreamName callback. Even though the name says "name", the
	/// value it serves is a ColorKMM, as the Register descriptor states.
	/// </summary>
	static Delegate cb_getVelreviaMatchcastStreamName;
#pragma warning disable 0169
	/// <summary>
	/// The string in Register must match this method's name for the runtime to find it.
	/// </summary>
	static Delegate GetGetVelreviaMatchcastStreamNameHandler ()
	{
		// Lazy, one-time creation: null on first entry, then the same wrapped delegate from then
		// on.
		if (cb_getVelreviaMatchcastStreamName == null)
			cb_getVelreviaMatchcastStreamName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastStreamName);
		// Returns the single cached delegate.
		return cb_getVelreviaMatchcastStreamName;
	}
#pragma warning restore 0169

	/// <summary>
	/// JNI calls this when Java invokes getVelreviaMatchcastStreamName on an object that has a
	/// managed implementation.
	/// </summary>
	static IntPtr n_GetVelreviaMatchcastStreamName (IntPtr jnienv, IntPtr native__this)
	{
		// The interface-typed lookup lets any IColorResourceProvider implementation answer,
		// including another invoker.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The property value goes back to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastStreamName);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMatchcastStreamName' and count(parameter)=0]"
	[Register ("getVelreviaMatchcastStreamName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastStreamNameHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastStreamName {
		// Each read crosses into Java once; the result is not cached on the invoker.
		get {
			// The first read pays for GetMethodID; later reads reuse the stored ID.
			if (id_getVelreviaMatchcastStreamName == IntPtr.Zero)
				id_getVelreviaMatchcastStreamName = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastStreamName", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// TransferLocalRef hands the call's local reference to the wrapper, so it must not be
			// freed a second time here.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMatchcastStreamName), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static delegate holder for the MatchcastTitle callback, filled on the first binding request.
	/// </summary>
	static Delegate cb_getVelreviaMatchcastTitle;
#pragma warning disable 0169
	/// <summary>
	/// Reached by name from the Register attribute, not by a direct C# call.
	/// </summary>
	static Delegate GetGetVelreviaMatchcastTitleHandler ()
	{
		// Builds the JNI-facing delegate once, around n_GetVelreviaMatchcastTitle.
		if (cb_getVelreviaMatchcastTitle == null)
			cb_getVelreviaMatchcastTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastTitle);
		// Later calls return the same instance.
		return cb_getVelreviaMatchcastTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native callback for getVelreviaMatchcastTitle; its parameter list matches _JniMarshal_PP_L.
	/// </summary>
	static IntPtr n_GetVelreviaMatchcastTitle (IntPtr jnienv, IntPtr native__this)
	{
		// Borrows the Java receiver handle to find its managed peer.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the ColorKMM as a fresh local JNI reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMatchcastTitle' and count(parameter)=0]"
	[Register ("getVelreviaMatchcastTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastTitle {
		// The getter calls the Java method through the cached ID and wraps the result.
		get {
			// The zero check marks "not yet resolved"; a valid JNI method ID is never IntPtr.Zero.
			if (id_getVelreviaMatchcastTitle == IntPtr.Zero)
				id_getVelreviaMatchcastTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The wrapper takes the local reference; a null Java return becomes a null property
			// value.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMatchcastTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the MultiangleClipButtonBg callback; the first of the Multiangle group
	/// follows the same pattern as the Matchcast group.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleClipButtonBg;
#pragma warning disable 0169
	/// <summary>
	/// The factory name is given as the third Register argument below; keep the two in step.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleClipButtonBgHandler ()
	{
		// Creates the delegate once, wrapping n_GetVelreviaMultiangleClipButtonBg for exception
		// handling across JNI.
		if (cb_getVelreviaMultiangleClipButtonBg == null)
			cb_getVelreviaMultiangleClipButtonBg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipButtonBg);
		// Returns the cached delegate to the runtime.
		return cb_getVelreviaMultiangleClipButtonBg;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed path for getVelreviaMultiangleClipButtonBg.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleClipButtonBg (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer: the wrapper does not take ownership of the receiver handle.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The value goes back to Java as a new local reference that JNI releases.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipButtonBg);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleClipButtonBg' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleClipButtonBg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipButtonBgHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipButtonBg {
		// Managed-to-Java read of the clip button background colour object.
		get {
			// Lazy method-ID resolution against class_ref on first read only.
			if (id_getVelreviaMultiangleClipButtonBg == IntPtr.Zero)
				id_getVelreviaMultiangleClipButtonBg = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipButtonBg", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// CallObjectMethod fits the object-returning descriptor; the wrapper owns the
			// resulting local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleClipButtonBg), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static cache for the ClipButtonTitle callback delegate.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleClipButtonTitle;
#pragma warning disable 0169
	/// <summary>
	/// Found by the runtime by name; warning 0169 is silenced because no C# code calls it.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleClipButtonTitleHandler ()
	{
		// On the first request the field is null and the delegate is built; after that it is
		// reused.
		if (cb_getVelreviaMultiangleClipButtonTitle == null)
			cb_getVelreviaMultiangleClipButtonTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipButtonTitle);
		// Hands the runtime the one shared delegate.
		return cb_getVelreviaMultiangleClipButtonTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native entry for getVelreviaMultiangleClipButtonTitle.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleClipButtonTitle (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the managed provider without taking ownership of native__this.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a local reference to the property's ColorKMM.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipButtonTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleClipButtonTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleClipButtonTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipButtonTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipButtonTitle {
		// Property read that calls the Java getter of the same name.
		get {
			// Resolves the method ID only when the cached value is still zero.
			if (id_getVelreviaMultiangleClipButtonTitle == IntPtr.Zero)
				id_getVelreviaMultiangleClipButtonTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipButtonTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// Wraps the returned local reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleClipButtonTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cache for the ClipCameraTitle delegate. Being static, it keeps the delegate reachable for as
	/// long as JNI may call it.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleClipCameraTitle;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute, which is the only link between this factory and the
	/// runtime.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleClipCameraTitleHandler ()
	{
		// One-time construction of the delegate around n_GetVelreviaMultiangleClipCameraTitle.
		if (cb_getVelreviaMultiangleClipCameraTitle == null)
			cb_getVelreviaMultiangleClipCameraTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipCameraTitle);
		// Returns the cached delegate.
		return cb_getVelreviaMultiangleClipCameraTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed callback for getVelreviaMultiangleClipCameraTitle.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleClipCameraTitle (IntPtr jnienv, IntPtr native__this)
	{
		// The receiver handle is borrowed for the lookup only.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Gives Java a new local reference to the managed result.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipCameraTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleClipCameraTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleClipCameraTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipCameraTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipCameraTitle {
		// The C# read turns into a JNI call on the wrapped Java object.
		get {
			// First read resolves and stores the ID; subsequent reads skip GetMethodID.
			if (id_getVelreviaMultiangleClipCameraTitle == IntPtr.Zero)
				id_getVelreviaMultiangleClipCameraTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipCameraTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The result's local reference becomes the property of the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleClipCameraTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for ClipEventTitle, built lazily like the others.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleClipEventTitle;
#pragma warning disable 0169
	/// <summary>
	/// Factory reached by its Register name.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleClipEventTitleHandler ()
	{
		// The null check makes delegate creation happen only once.
		if (cb_getVelreviaMultiangleClipEventTitle == null)
			cb_getVelreviaMultiangleClipEventTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipEventTitle);
		// Returns the stored delegate.
		return cb_getVelreviaMultiangleClipEventTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native callback that lets Java read VelreviaMultiangleClipEventTitle from a managed
	/// implementation.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleClipEventTitle (IntPtr jnienv, IntPtr native__this)
	{
		// Receiver lookup without ownership transfer.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The managed ColorKMM is returned as a local JNI reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipEventTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleClipEventTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleClipEventTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipEventTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipEventTitle {
		// Reads the value from Java on every access.
		get {
			// Method ID is looked up once and then reused from the static field.
			if (id_getVelreviaMultiangleClipEventTitle == IntPtr.Zero)
				id_getVelreviaMultiangleClipEventTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipEventTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// Ownership of the call's local reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleClipEventTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cache for the ClipItemSelectedBorder callback delegate.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleClipItemSelectedBorder;
#pragma warning disable 0169
	/// <summary>
	/// The runtime calls this by name during binding.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleClipItemSelectedBorderHandler ()
	{
		// Creates the wrapped delegate on first use only.
		if (cb_getVelreviaMultiangleClipItemSelectedBorder == null)
			cb_getVelreviaMultiangleClipItemSelectedBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipItemSelectedBorder);
		// Returns the shared instance.
		return cb_getVelreviaMultiangleClipItemSelectedBorder;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java entry point for getVelreviaMultiangleClipItemSelectedBorder.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleClipItemSelectedBorder (IntPtr jnienv, IntPtr native__this)
	{
		// Maps the Java receiver to its managed provider and leaves the handle to JNI.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a fresh local reference for Java to use.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipItemSelectedBorder);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleClipItemSelectedBorder' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleClipItemSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipItemSelectedBorderHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipItemSelectedBorder {
		// Managed read through JNI of the clip item selected-border value.
		get {
			// Lazy lookup: zero means unresolved, so the first read fills the field.
			if (id_getVelreviaMultiangleClipItemSelectedBorder == IntPtr.Zero)
				id_getVelreviaMultiangleClipItemSelectedBorder = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipItemSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The wrapper frees the local reference; the caller must not.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleClipItemSelectedBorder), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static slot for the ClipItemTitle delegate.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleClipItemTitle;
#pragma warning disable 0169
	/// <summary>
	/// Reached only through the Register attribute's factory name.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleClipItemTitleHandler ()
	{
		// Builds the delegate on the first request.
		if (cb_getVelreviaMultiangleClipItemTitle == null)
			cb_getVelreviaMultiangleClipItemTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipItemTitle);
		// Later requests get the same delegate back.
		return cb_getVelreviaMultiangleClipItemTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native side of getVelreviaMultiangleClipItemTitle.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleClipItemTitle (IntPtr jnienv, IntPtr native__this)
	{
		// Borrowed-handle lookup of the managed provider.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the result as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipItemTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleClipItemTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleClipItemTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipItemTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipItemTitle {
		// Calls the Java getter on each read.
		get {
			// GetMethodID runs only while the cached ID is still zero.
			if (id_getVelreviaMultiangleClipItemTitle == IntPtr.Zero)
				id_getVelreviaMultiangleClipItemTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipItemTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The returned wrapper takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleClipItemTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for ClipTitle.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleClipTitle;
#pragma warning disable 0169
	/// <summary>
	/// Runtime-facing factory, called by name.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleClipTitleHandler ()
	{
		// One-time creation around n_GetVelreviaMultiangleClipTitle.
		if (cb_getVelreviaMultiangleClipTitle == null)
			cb_getVelreviaMultiangleClipTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipTitle);
		// Returns the cached delegate.
		return cb_getVelreviaMultiangleClipTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Entry point for Java calls to getVelreviaMultiangleClipTitle.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleClipTitle (IntPtr jnienv, IntPtr native__this)
	{
		// The receiver handle stays owned by the JNI caller.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Hands back a new local reference to the value.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleClipTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleClipTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleClipTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipTitle {
		// The property read is a JNI call on Handle.
		get {
			// The ID is resolved on first read and reused afterwards.
			if (id_getVelreviaMultiangleClipTitle == IntPtr.Zero)
				id_getVelreviaMultiangleClipTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// Wraps and takes ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleClipTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the EventClipsCount callback. Despite the name, the Register descriptor
	/// shows it returns a ColorKMM, not a number.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleEventClipsCount;
#pragma warning disable 0169
	/// <summary>
	/// Named in Register; the runtime calls it when binding.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleEventClipsCountHandler ()
	{
		// Builds the delegate once.
		if (cb_getVelreviaMultiangleEventClipsCount == null)
			cb_getVelreviaMultiangleEventClipsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventClipsCount);
		// Returns the shared delegate.
		return cb_getVelreviaMultiangleEventClipsCount;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native callback for getVelreviaMultiangleEventClipsCount.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleEventClipsCount (IntPtr jnienv, IntPtr native__this)
	{
		// Borrowed lookup of the managed provider.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the ColorKMM as a local reference, the same as every other callback here.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleEventClipsCount);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleEventClipsCount' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleEventClipsCount", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventClipsCountHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventClipsCount {
		// Object-returning JNI read, matching the ColorKMM descriptor.
		get {
			// Lazy method-ID resolution.
			if (id_getVelreviaMultiangleEventClipsCount == IntPtr.Zero)
				id_getVelreviaMultiangleEventClipsCount = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventClipsCount", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The wrapper owns the local reference from the call.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleEventClipsCount), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for EventClipsTitle.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleEventClipsTitle;
#pragma warning disable 0169
	/// <summary>
	/// Factory found by name through Register.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleEventClipsTitleHandler ()
	{
		// One-time construction of the delegate.
		if (cb_getVelreviaMultiangleEventClipsTitle == null)
			cb_getVelreviaMultiangleEventClipsTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventClipsTitle);
		// Returns the cached delegate.
		return cb_getVelreviaMultiangleEventClipsTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed path for getVelreviaMultiangleEventClipsTitle.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleEventClipsTitle (IntPtr jnienv, IntPtr native__this)
	{
		// The receiver handle is borrowed, not owned.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleEventClipsTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleEventClipsTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleEventClipsTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventClipsTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventClipsTitle {
		// Each read makes one JNI call.
		get {
			// Resolves the ID on the first read only.
			if (id_getVelreviaMultiangleEventClipsTitle == IntPtr.Zero)
				id_getVelreviaMultiangleEventClipsTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventClipsTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// Ownership of the local reference moves to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleEventClipsTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the EventMinute callback, whose return is also a ColorKMM per its
	/// descriptor.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleEventMinute;
#pragma warning disable 0169
	/// <summary>
	/// The runtime calls this by the name given in Register.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleEventMinuteHandler ()
	{
		// Creates the delegate once around n_GetVelreviaMultiangleEventMinute.
		if (cb_getVelreviaMultiangleEventMinute == null)
			cb_getVelreviaMultiangleEventMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventMinute);
		// Returns the cached instance.
		return cb_getVelreviaMultiangleEventMinute;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native entry for getVelreviaMultiangleEventMinute.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleEventMinute (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the managed peer without transferring ownership.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Sends the value back as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleEventMinute);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleEventMinute' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleEventMinute", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventMinuteHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventMinute {
		// JNI-backed read of the event minute value.
		get {
			// The method ID is cached after the first lookup.
			if (id_getVelreviaMultiangleEventMinute == IntPtr.Zero)
				id_getVelreviaMultiangleEventMinute = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventMinute", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The wrapper takes over and later frees the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleEventMinute), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for EventName.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleEventName;
#pragma warning disable 0169
	/// <summary>
	/// Reached by its Register name.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleEventNameHandler ()
	{
		// Built only on the first request.
		if (cb_getVelreviaMultiangleEventName == null)
			cb_getVelreviaMultiangleEventName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventName);
		// Returns the shared delegate.
		return cb_getVelreviaMultiangleEventName;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java entry point for getVelreviaMultiangleEventName.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleEventName (IntPtr jnienv, IntPtr native__this)
	{
		// Borrowed-handle provider lookup.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a local reference to the managed value.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleEventName);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleEventName' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleEventName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventNameHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventName {
		// Reads from the Java object on each access.
		get {
			// One-time method-ID lookup per process.
			if (id_getVelreviaMultiangleEventName == IntPtr.Zero)
				id_getVelreviaMultiangleEventName = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventName", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The wrapper owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleEventName), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for EventTitle.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleEventTitle;
#pragma warning disable 0169
	/// <summary>
	/// Factory named in the Register attribute.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleEventTitleHandler ()
	{
		// Lazy, single creation of the delegate.
		if (cb_getVelreviaMultiangleEventTitle == null)
			cb_getVelreviaMultiangleEventTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventTitle);
		// Returns the cached delegate.
		return cb_getVelreviaMultiangleEventTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native callback for getVelreviaMultiangleEventTitle.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleEventTitle (IntPtr jnienv, IntPtr native__this)
	{
		// Leaves ownership of native__this with JNI.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the result as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleEventTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleEventTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleEventTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventTitle {
		// Managed read through the Java getter.
		get {
			// The ID is resolved when first needed.
			if (id_getVelreviaMultiangleEventTitle == IntPtr.Zero)
				id_getVelreviaMultiangleEventTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// Wraps the result and takes ownership of its reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleEventTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for MultiangleTitle.
	/// </summary>
	static Delegate cb_getVelreviaMultiangleTitle;
#pragma warning disable 0169
	/// <summary>
	/// The runtime finds this by name during binding.
	/// </summary>
	static Delegate GetGetVelreviaMultiangleTitleHandler ()
	{
		// Creates the delegate the first time.
		if (cb_getVelreviaMultiangleTitle == null)
			cb_getVelreviaMultiangleTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleTitle);
		// Returns the stored delegate.
		return cb_getVelreviaMultiangleTitle;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java-to-managed entry for getVelreviaMultiangleTitle.
	/// </summary>
	static IntPtr n_GetVelreviaMultiangleTitle (IntPtr jnienv, IntPtr native__this)
	{
		// Borrowed lookup of the receiver's managed peer.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a local JNI reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleTitle);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaMultiangleTitle' and count(parameter)=0]"
	[Register ("getVelreviaMultiangleTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleTitleHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleTitle {
		// Calls into Java on every read.
		get {
			// Lazy ID resolution against class_ref.
			if (id_getVelreviaMultiangleTitle == IntPtr.Zero)
				id_getVelreviaMultiangleTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The local reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaMultiangleTitle), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for PagerIndicatorSelected; the pager entries follow the same caching
	/// pattern.
	/// </summary>
	static Delegate cb_getVelreviaPagerIndicatorSelected;
#pragma warning disable 0169
	/// <summary>
	/// Factory reached by its name in the Register attribute.
	/// </summary>
	static Delegate GetGetVelreviaPagerIndicatorSelectedHandler ()
	{
		// Builds the delegate once around n_GetVelreviaPagerIndicatorSelected.
		if (cb_getVelreviaPagerIndicatorSelected == null)
			cb_getVelreviaPagerIndicatorSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaPagerIndicatorSelected);
		// Returns the shared delegate.
		return cb_getVelreviaPagerIndicatorSelected;
	}
#pragma warning restore 0169

	/// <summary>
	/// Native side of getVelreviaPagerIndicatorSelected.
	/// </summary>
	static IntPtr n_GetVelreviaPagerIndicatorSelected (IntPtr jnienv, IntPtr native__this)
	{
		// The receiver handle stays owned by JNI.
		global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the ColorKMM as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.VelreviaPagerIndicatorSelected);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaPagerIndicatorSelected' and count(parameter)=0]"
	[Register ("getVelreviaPagerIndicatorSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaPagerIndicatorSelectedHandler")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaPagerIndicatorSelected {
		// JNI read of the selected pager indicator value.
		get {
			// Resolves and caches the method ID on first use.
			if (id_getVelreviaPagerIndicatorSelected == IntPtr.Zero)
				id_getVelreviaPagerIndicatorSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaPagerIndicatorSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
			// The wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod  (Handle, id_getVelreviaPagerIndicatorSelected), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static slot for the PagerIndicatorUnselected delegate, which stays null until the factory
	/// below first runs.
	/// </summary>
	static Delegate cb_getVelreviaPagerIndicatorUnselected;
#pragma warning disable 0169
	/// <summary>
	/// The runtime calls this by name; warning 0169 is suppressed because no C# code calls it.
	/// </summary>
	static Delegate GetGetVelreviaPagerIndicatorUnselectedHandler ()
	{
		// On first entry the delegate is built around n_GetVelreviaPagerIndicatorUnselected
		// through the _JniMarshal_PP_L cast.
		if (cb_getVelreviaPagerIndicatorUnselected == null)
			cb_getVelreviaPagerIndicatorUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaPagerIndicatorUnselected);
		// Every later call returns this same cached delegate.
		return cb_getVelreviaPagerIndicatorUnselected;
	}
#pragma warning restore 0169
}
