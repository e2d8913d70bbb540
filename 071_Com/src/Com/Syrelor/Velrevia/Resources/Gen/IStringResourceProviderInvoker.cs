/*
 * Lets managed code use a Java object that implements
 * com/syrelor/velrevia/resources/gen/StringResourceProvider through the IStringResourceProvider
 * interface, and gives Java a way back into managed implementations of the same interface. The
 * constructor checks the handle against the Java interface class. It then pins the object's
 * runtime class in the global reference class_ref. Each property uses class_ref to look up its
 * Java method ID on first read, calls that method through JNI and wraps the StringKMM it returns.
 * In the other direction, each static n_ method takes a JNI environment pointer and a receiver
 * handle, finds the managed IStringResourceProvider behind the handle, reads the matching member
 * and returns a new local reference; the GetGet...Handler methods lazily build and cache the
 * delegates that wrap those n_ methods. class_ref is only valid from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Resources.Gen {
	/// <summary>
	/// Binds this class to the Java interface name. DoNotGenerateAcw=true keeps the build from
	/// emitting a Java wrapper class for this managed type, which fits a class built only around
	/// handles of Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/resources/gen/StringResourceProvider", DoNotGenerateAcw=true)]
	internal class IStringResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider {

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped Java object, not to the
		/// interface class. The constructor sets it, Dispose deletes it and writes zero back. Every
		/// property passes it to GetMethodID, so lookups resolve against the object's concrete
		/// class.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Static and shared by all instances. It ties the JNI type name to
		/// IStringResourceProviderInvoker, and java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/resources/gen/StringResourceProvider", typeof (IStringResourceProviderInvoker));

		/// <summary>
		/// Hands the runtime the shared static member table, so all invokers describe the same Java
		/// type. The attributes only hide the property from debugger views and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance every time; nothing is allocated per call.
			get { return _members; }
		}

		/// <summary>
		/// Overrides the class the base uses for its own member lookups with this instance's
		/// class_ref. That value is zero before the constructor body runs and after Dispose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Per-instance value, unlike ThresholdType below, because two wrapped objects can have
			// different concrete Java classes.
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is
		/// typeof(IStringResourceProviderInvoker) as passed where _members is created.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Read straight from the shared member table on each access.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Raw handle of the interface class as resolved through _members. This property creates no
		/// new reference, so nothing here needs to be deleted; Validate is its only user.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited GetObject so that callers get the result typed as
		/// IStringResourceProvider. It returns the managed peer registered for the handle or wraps
		/// the handle anew, and transfer tells whether ownership of that handle passes in with the
		/// call.
		/// </summary>
		public static new global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the type check happens before the new
		/// object adopts the handle. A handle whose Java object does not implement the interface
		/// never reaches the base constructor.
		/// </summary>
		static nint Validate (nint handle)
		{
			// Under the JNI rules a null object counts as an instance of any class, so this check
			// does not reject a zero handle; it only rejects non-null objects of an unrelated
			// class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.syrelor.velrevia.resources.gen.StringResourceProvider'.");
			// The handle passes through unchanged; Validate only checks it and never converts it.
			return handle;
		}

		/// <summary>
		/// Releases the class reference that this class owns, then lets the base release the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard matters because Dispose can run more than once, and a zero class_ref means
			// there is nothing left to delete.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Writing zero back makes a repeated Dispose skip the delete, so the same global
			// reference is never released twice.
			class_ref = IntPtr.Zero;
			// Runs last, after class_ref is gone, so the base finishes disposal with this class's
			// own reference already cleaned up.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is checked by Validate before the base constructor stores it, and transfer
		/// passes on unchanged whoever owns the handle. Only after the base has set Handle can the
		/// body ask for the object's class.
		/// </summary>
		public IStringResourceProviderInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass needs the Handle set by the base constructor, so this line cannot
			// move above the base call. It returns a local reference to the runtime class.
			var lref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference. A local reference lasts only until the
			// current native frame returns, but class_ref is used by later property reads,
			// possibly on other threads.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
			// The local reference is no longer needed once the global one exists. Deleting it at
			// once keeps the local reference table from growing.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Static delegate shared by every instance, left null until the first request for the
		/// getVelreviaControllerSeekLive handler.
		/// </summary>
		static Delegate? cb_getVelreviaControllerSeekLive;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that wraps n_GetVelreviaControllerSeekLive. The first call creates
		/// it, and every later call returns the same cached object.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekLiveHandler ()
		{
			// A plain null check with no lock. Two threads racing here may each build a delegate;
			// both wrap the same static method, and the field keeps whichever was written last.
			if (cb_getVelreviaControllerSeekLive == null)
				cb_getVelreviaControllerSeekLive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekLive);
			return cb_getVelreviaControllerSeekLive;
		}

		/// <summary>
		/// Entry point with the JNI native-method shape: the environment pointer first, then the
		/// receiver object. It returns a JNI object handle instead of a managed object.
		/// </summary>
		static nint n_GetVelreviaControllerSeekLive (nint jnienv, nint native__this)
		{
			// The receiver reference belongs to the JNI caller, so DoNotTransfer leaves it alive.
			// The managed object found can be a managed implementation of the interface or an
			// invoker such as this one.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the StringKMM's Java object; a
			// null value turns into a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekLive);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. It is zero until the first read of
		/// VelreviaControllerSeekLive on this invoker, and each invoker does its own lookup once.
		/// </summary>
		IntPtr id_getVelreviaControllerSeekLive;
		/// <summary>
		/// Reading this property calls getVelreviaControllerSeekLive on the wrapped Java object.
		/// For example, the first read finds the ID zero, looks it up and stores it, calls the
		/// method, and wraps the result; the second read goes straight to the call.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaControllerSeekLive {
			get {
				// The lookup runs against class_ref. In the signature
				// "()Lcom/syrelor/resources/entity/StringKMM;" the empty parentheses mean no
				// arguments, and the L...; part is the StringKMM object type returned.
				if (id_getVelreviaControllerSeekLive == IntPtr.Zero)
					id_getVelreviaControllerSeekLive = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekLive", "()Lcom/syrelor/resources/entity/StringKMM;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// that reference over and free it, so none leak. The trailing ! only silences the
				// nullable warning, so a null from Java still arrives as null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerSeekLive), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaErrorClose;
#pragma warning disable 0169
		/// <summary>
		/// The delegate for n_GetVelreviaErrorClose is built only on the first call; later calls
		/// reuse cb_getVelreviaErrorClose.
		/// </summary>
		static Delegate GetGetVelreviaErrorCloseHandler ()
		{
			if (cb_getVelreviaErrorClose == null)
				cb_getVelreviaErrorClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorClose);
			return cb_getVelreviaErrorClose;
		}

		static nint n_GetVelreviaErrorClose (nint jnienv, nint native__this)
		{
			// Resolves the Java receiver to its managed IStringResourceProvider without taking
			// ownership of the caller's reference.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorClose);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaErrorClose;
		/// <summary>
		/// Calls getVelreviaErrorClose through JNI; the method ID is resolved once against
		/// class_ref and then read from id_getVelreviaErrorClose.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaErrorClose {
			get {
				if (id_getVelreviaErrorClose == IntPtr.Zero)
					id_getVelreviaErrorClose = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorClose", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaErrorClose), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaErrorRetry;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers: cb_getVelreviaErrorRetry stays null until this
		/// method first runs.
		/// </summary>
		static Delegate GetGetVelreviaErrorRetryHandler ()
		{
			if (cb_getVelreviaErrorRetry == null)
				cb_getVelreviaErrorRetry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorRetry);
			return cb_getVelreviaErrorRetry;
		}

		static nint n_GetVelreviaErrorRetry (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the receiver is itself an invoker, reading VelreviaErrorRetry here becomes
			// another JNI call on the same Java object.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorRetry);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaErrorRetry;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaErrorRetry {
			get {
				if (id_getVelreviaErrorRetry == IntPtr.Zero)
					id_getVelreviaErrorRetry = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorRetry", "()Lcom/syrelor/resources/entity/StringKMM;");
				// The Java result is wrapped and its local reference released by GetObject,
				// because ownership was transferred.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaErrorRetry), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaErrorScreenNoConnection;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetVelreviaErrorScreenNoConnection once; the static field makes
		/// it shared across all invokers.
		/// </summary>
		static Delegate GetGetVelreviaErrorScreenNoConnectionHandler ()
		{
			if (cb_getVelreviaErrorScreenNoConnection == null)
				cb_getVelreviaErrorScreenNoConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorScreenNoConnection);
			return cb_getVelreviaErrorScreenNoConnection;
		}

		static nint n_GetVelreviaErrorScreenNoConnection (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaErrorScreenNoConnection value reaches Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorScreenNoConnection);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaErrorScreenNoConnection;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaErrorScreenNoConnection {
			get {
				// First read only: looks up getVelreviaErrorScreenNoConnection, taking no
				// arguments and returning StringKMM, on the object's runtime class.
				if (id_getVelreviaErrorScreenNoConnection == IntPtr.Zero)
					id_getVelreviaErrorScreenNoConnection = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorScreenNoConnection", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaErrorScreenNoConnection), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaErrorScreenServiceUnavailable;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_GetVelreviaErrorScreenServiceUnavailable, creating it
		/// when the field is still null.
		/// </summary>
		static Delegate GetGetVelreviaErrorScreenServiceUnavailableHandler ()
		{
			if (cb_getVelreviaErrorScreenServiceUnavailable == null)
				cb_getVelreviaErrorScreenServiceUnavailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorScreenServiceUnavailable);
			return cb_getVelreviaErrorScreenServiceUnavailable;
		}

		static nint n_GetVelreviaErrorScreenServiceUnavailable (nint jnienv, nint native__this)
		{
			// DoNotTransfer: the handle native__this stays owned by the JNI caller and is not
			// deleted here.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaErrorScreenServiceUnavailable);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaErrorScreenServiceUnavailable;
		/// <summary>
		/// Each read makes a fresh JNI call; only the method ID is cached, never the StringKMM
		/// result.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaErrorScreenServiceUnavailable {
			get {
				if (id_getVelreviaErrorScreenServiceUnavailable == IntPtr.Zero)
					id_getVelreviaErrorScreenServiceUnavailable = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorScreenServiceUnavailable", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaErrorScreenServiceUnavailable), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaFilterConfirm;
#pragma warning disable 0169
		/// <summary>
		/// The delegate wraps the two-pointer n_GetVelreviaFilterConfirm, and caching it avoids
		/// building a new wrapper on every request.
		/// </summary>
		static Delegate GetGetVelreviaFilterConfirmHandler ()
		{
			if (cb_getVelreviaFilterConfirm == null)
				cb_getVelreviaFilterConfirm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterConfirm);
			return cb_getVelreviaFilterConfirm;
		}

		static nint n_GetVelreviaFilterConfirm (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VelreviaFilterConfirm from the managed receiver.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterConfirm);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaFilterConfirm;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaFilterConfirm {
			get {
				// A zero id_getVelreviaFilterConfirm means this invoker has not called the method
				// yet, so the ID is fetched now.
				if (id_getVelreviaFilterConfirm == IntPtr.Zero)
					id_getVelreviaFilterConfirm = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterConfirm", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaFilterConfirm), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaFilterMarkersTitle;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation of the n_GetVelreviaFilterMarkersTitle wrapper; a second call returns the
		/// same object.
		/// </summary>
		static Delegate GetGetVelreviaFilterMarkersTitleHandler ()
		{
			if (cb_getVelreviaFilterMarkersTitle == null)
				cb_getVelreviaFilterMarkersTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterMarkersTitle);
			return cb_getVelreviaFilterMarkersTitle;
		}

		static nint n_GetVelreviaFilterMarkersTitle (nint jnienv, nint native__this)
		{
			// Looks up the managed peer for the receiver handle through the overload that also
			// takes jnienv.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterMarkersTitle);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaFilterMarkersTitle;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaFilterMarkersTitle {
			get {
				if (id_getVelreviaFilterMarkersTitle == IntPtr.Zero)
					id_getVelreviaFilterMarkersTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterMarkersTitle", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Invokes getVelreviaFilterMarkersTitle with no arguments; the local reference it
				// returns is taken over by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaFilterMarkersTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaFilterTypeAll;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaFilterTypeAll is filled on the first call and reused after that, for every
		/// instance.
		/// </summary>
		static Delegate GetGetVelreviaFilterTypeAllHandler ()
		{
			if (cb_getVelreviaFilterTypeAll == null)
				cb_getVelreviaFilterTypeAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterTypeAll);
			return cb_getVelreviaFilterTypeAll;
		}

		static nint n_GetVelreviaFilterTypeAll (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads VelreviaFilterTypeAll from whatever managed object backs the receiver and
			// returns it as a local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaFilterTypeAll);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaFilterTypeAll;
		/// <summary>
		/// Gets the result of getVelreviaFilterTypeAll from the wrapped Java object; the method ID
		/// is cached per invoker after the first read.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaFilterTypeAll {
			get {
				if (id_getVelreviaFilterTypeAll == IntPtr.Zero)
					id_getVelreviaFilterTypeAll = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterTypeAll", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaFilterTypeAll), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMatchcastMainView;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper around n_GetVelreviaMatchcastMainView on demand and keeps it in a
		/// static field.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastMainViewHandler ()
		{
			if (cb_getVelreviaMatchcastMainView == null)
				cb_getVelreviaMatchcastMainView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainView);
			return cb_getVelreviaMatchcastMainView;
		}

		static nint n_GetVelreviaMatchcastMainView (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference produced here is the value Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastMainView);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMatchcastMainView;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMatchcastMainView {
			get {
				// The first access resolves getVelreviaMatchcastMainView against class_ref; later
				// accesses skip the lookup.
				if (id_getVelreviaMatchcastMainView == IntPtr.Zero)
					id_getVelreviaMatchcastMainView = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainView", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastMainView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMatchcastTitle;
#pragma warning disable 0169
		/// <summary>
		/// Same check-and-create as the other handlers; the delegate type matches
		/// n_GetVelreviaMatchcastTitle's pointer-only signature.
		/// </summary>
		static Delegate GetGetVelreviaMatchcastTitleHandler ()
		{
			if (cb_getVelreviaMatchcastTitle == null)
				cb_getVelreviaMatchcastTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastTitle);
			return cb_getVelreviaMatchcastTitle;
		}

		static nint n_GetVelreviaMatchcastTitle (nint jnienv, nint native__this)
		{
			// The receiver is borrowed, not owned: DoNotTransfer leaves the caller's reference
			// untouched.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMatchcastTitle);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMatchcastTitle;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMatchcastTitle {
			get {
				if (id_getVelreviaMatchcastTitle == IntPtr.Zero)
					id_getVelreviaMatchcastTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastTitle", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the StringKMM returned by getVelreviaMatchcastTitle; a null Java result
				// comes back as null despite the non-nullable type.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMatchcastTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMultiangleBackToGame;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one cached delegate for n_GetVelreviaMultiangleBackToGame, creating it the
		/// first time.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleBackToGameHandler ()
		{
			if (cb_getVelreviaMultiangleBackToGame == null)
				cb_getVelreviaMultiangleBackToGame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleBackToGame);
			return cb_getVelreviaMultiangleBackToGame;
		}

		static nint n_GetVelreviaMultiangleBackToGame (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed VelreviaMultiangleBackToGame value back into a JNI handle; null
			// becomes zero.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleBackToGame);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMultiangleBackToGame;
		/// <summary>
		/// Calls getVelreviaMultiangleBackToGame on the Java object; the method ID is fetched once
		/// per invoker instance.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMultiangleBackToGame {
			get {
				if (id_getVelreviaMultiangleBackToGame == IntPtr.Zero)
					id_getVelreviaMultiangleBackToGame = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleBackToGame", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleBackToGame), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMultiangleEventTitle;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaMultiangleEventTitle starts null; this method fills it once and returns it
		/// from then on.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleEventTitleHandler ()
		{
			if (cb_getVelreviaMultiangleEventTitle == null)
				cb_getVelreviaMultiangleEventTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventTitle);
			return cb_getVelreviaMultiangleEventTitle;
		}

		static nint n_GetVelreviaMultiangleEventTitle (nint jnienv, nint native__this)
		{
			// Finds the managed IStringResourceProvider for native__this without taking over the
			// reference.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleEventTitle);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMultiangleEventTitle;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMultiangleEventTitle {
			get {
				// Resolves getVelreviaMultiangleEventTitle only while
				// id_getVelreviaMultiangleEventTitle is still zero.
				if (id_getVelreviaMultiangleEventTitle == IntPtr.Zero)
					id_getVelreviaMultiangleEventTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventTitle", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleEventTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMultiangleListOfClips;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the wrapper for n_GetVelreviaMultiangleListOfClips.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleListOfClipsHandler ()
		{
			if (cb_getVelreviaMultiangleListOfClips == null)
				cb_getVelreviaMultiangleListOfClips = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleListOfClips);
			return cb_getVelreviaMultiangleListOfClips;
		}

		static nint n_GetVelreviaMultiangleListOfClips (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to VelreviaMultiangleListOfClips as this entry
			// point's return value.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleListOfClips);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMultiangleListOfClips;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMultiangleListOfClips {
			get {
				if (id_getVelreviaMultiangleListOfClips == IntPtr.Zero)
					id_getVelreviaMultiangleListOfClips = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleListOfClips", "()Lcom/syrelor/resources/entity/StringKMM;");
				// GetObject with TransferLocalRef owns the returned reference and releases it, so
				// repeated reads leave no local references behind.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleListOfClips), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMultiangleNextClip;
#pragma warning disable 0169
		/// <summary>
		/// The first caller creates the n_GetVelreviaMultiangleNextClip wrapper; later callers get
		/// the cached one.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleNextClipHandler ()
		{
			if (cb_getVelreviaMultiangleNextClip == null)
				cb_getVelreviaMultiangleNextClip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleNextClip);
			return cb_getVelreviaMultiangleNextClip;
		}

		static nint n_GetVelreviaMultiangleNextClip (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the receiver is an invoker, this property read calls back into Java on the same
			// object.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleNextClip);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMultiangleNextClip;
		/// <summary>
		/// Each read calls getVelreviaMultiangleNextClip again; results are not cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMultiangleNextClip {
			get {
				if (id_getVelreviaMultiangleNextClip == IntPtr.Zero)
					id_getVelreviaMultiangleNextClip = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleNextClip", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleNextClip), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMultiangleTitle;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching of the wrapper delegate, here for n_GetVelreviaMultiangleTitle.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleTitleHandler ()
		{
			if (cb_getVelreviaMultiangleTitle == null)
				cb_getVelreviaMultiangleTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleTitle);
			return cb_getVelreviaMultiangleTitle;
		}

		static nint n_GetVelreviaMultiangleTitle (nint jnienv, nint native__this)
		{
			// Resolves the receiver handle to the managed object; ownership stays with the caller.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMultiangleTitle);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMultiangleTitle;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMultiangleTitle {
			get {
				// Looks up getVelreviaMultiangleTitle, taking no arguments and returning
				// StringKMM, on first use only.
				if (id_getVelreviaMultiangleTitle == IntPtr.Zero)
					id_getVelreviaMultiangleTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleTitle", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMulticamMainView;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetVelreviaMulticamMainView wrapper once per process and shares it through
		/// the static field.
		/// </summary>
		static Delegate GetGetVelreviaMulticamMainViewHandler ()
		{
			if (cb_getVelreviaMulticamMainView == null)
				cb_getVelreviaMulticamMainView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMulticamMainView);
			return cb_getVelreviaMulticamMainView;
		}

		static nint n_GetVelreviaMulticamMainView (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaMulticamMainView goes back to Java as a zero handle, which Java reads
			// as null.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMulticamMainView);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMulticamMainView;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMulticamMainView {
			get {
				if (id_getVelreviaMulticamMainView == IntPtr.Zero)
					id_getVelreviaMulticamMainView = JNIEnv.GetMethodID (class_ref, "getVelreviaMulticamMainView", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Calls the Java getter and wraps its StringKMM; the trailing ! does not turn a
				// null into an object.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMulticamMainView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaMulticamTitle;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_GetVelreviaMulticamTitle, building it when the field
		/// is still null.
		/// </summary>
		static Delegate GetGetVelreviaMulticamTitleHandler ()
		{
			if (cb_getVelreviaMulticamTitle == null)
				cb_getVelreviaMulticamTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMulticamTitle);
			return cb_getVelreviaMulticamTitle;
		}

		static nint n_GetVelreviaMulticamTitle (nint jnienv, nint native__this)
		{
			// The managed peer found here may be any IStringResourceProvider registered for this
			// Java object.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaMulticamTitle);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaMulticamTitle;
		/// <summary>
		/// Reads getVelreviaMulticamTitle through JNI; the method ID is kept in
		/// id_getVelreviaMulticamTitle after the first read.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaMulticamTitle {
			get {
				if (id_getVelreviaMulticamTitle == IntPtr.Zero)
					id_getVelreviaMulticamTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMulticamTitle", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMulticamTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaPlaceholderDefaultMessage;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for n_GetVelreviaPlaceholderDefaultMessage and keeps it in a
		/// static field.
		/// </summary>
		static Delegate GetGetVelreviaPlaceholderDefaultMessageHandler ()
		{
			if (cb_getVelreviaPlaceholderDefaultMessage == null)
				cb_getVelreviaPlaceholderDefaultMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaPlaceholderDefaultMessage);
			return cb_getVelreviaPlaceholderDefaultMessage;
		}

		static nint n_GetVelreviaPlaceholderDefaultMessage (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns VelreviaPlaceholderDefaultMessage as a new local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaPlaceholderDefaultMessage);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaPlaceholderDefaultMessage;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaPlaceholderDefaultMessage {
			get {
				// A zero ID triggers the one lookup of getVelreviaPlaceholderDefaultMessage
				// against the object's runtime class.
				if (id_getVelreviaPlaceholderDefaultMessage == IntPtr.Zero)
					id_getVelreviaPlaceholderDefaultMessage = JNIEnv.GetMethodID (class_ref, "getVelreviaPlaceholderDefaultMessage", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaPlaceholderDefaultMessage), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaPlaybackErrorDefaultMessage;
#pragma warning disable 0169
		/// <summary>
		/// Same check-then-create caching, for n_GetVelreviaPlaybackErrorDefaultMessage.
		/// </summary>
		static Delegate GetGetVelreviaPlaybackErrorDefaultMessageHandler ()
		{
			if (cb_getVelreviaPlaybackErrorDefaultMessage == null)
				cb_getVelreviaPlaybackErrorDefaultMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaPlaybackErrorDefaultMessage);
			return cb_getVelreviaPlaybackErrorDefaultMessage;
		}

		static nint n_GetVelreviaPlaybackErrorDefaultMessage (nint jnienv, nint native__this)
		{
			// DoNotTransfer keeps the caller's receiver reference valid after this method returns.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaPlaybackErrorDefaultMessage);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaPlaybackErrorDefaultMessage;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaPlaybackErrorDefaultMessage {
			get {
				if (id_getVelreviaPlaybackErrorDefaultMessage == IntPtr.Zero)
					id_getVelreviaPlaybackErrorDefaultMessage = JNIEnv.GetMethodID (class_ref, "getVelreviaPlaybackErrorDefaultMessage", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the returned local reference and gives up ownership of it to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaPlaybackErrorDefaultMessage), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSelectPeriodTitle;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaSelectPeriodTitle is created on the first call and then shared by all
		/// instances.
		/// </summary>
		static Delegate GetGetVelreviaSelectPeriodTitleHandler ()
		{
			if (cb_getVelreviaSelectPeriodTitle == null)
				cb_getVelreviaSelectPeriodTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSelectPeriodTitle);
			return cb_getVelreviaSelectPeriodTitle;
		}

		static nint n_GetVelreviaSelectPeriodTitle (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed VelreviaSelectPeriodTitle and hands it to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSelectPeriodTitle);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSelectPeriodTitle;
		/// <summary>
		/// Calls getVelreviaSelectPeriodTitle on the wrapped object each time it is read; only the
		/// method ID is cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSelectPeriodTitle {
			get {
				if (id_getVelreviaSelectPeriodTitle == IntPtr.Zero)
					id_getVelreviaSelectPeriodTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaSelectPeriodTitle", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSelectPeriodTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSettingsAudioLanguage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVelreviaSettingsAudioLanguage wrapper on first demand and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetGetVelreviaSettingsAudioLanguageHandler ()
		{
			if (cb_getVelreviaSettingsAudioLanguage == null)
				cb_getVelreviaSettingsAudioLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsAudioLanguage);
			return cb_getVelreviaSettingsAudioLanguage;
		}

		static nint n_GetVelreviaSettingsAudioLanguage (nint jnienv, nint native__this)
		{
			// The receiver is looked up without ownership transfer, as in every other n_ method in
			// this class.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsAudioLanguage);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSettingsAudioLanguage;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSettingsAudioLanguage {
			get {
				// The first read on an instance looks up getVelreviaSettingsAudioLanguage; later
				// reads reuse the stored ID.
				if (id_getVelreviaSettingsAudioLanguage == IntPtr.Zero)
					id_getVelreviaSettingsAudioLanguage = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsAudioLanguage", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsAudioLanguage), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSettingsHelp;
#pragma warning disable 0169
		/// <summary>
		/// The handler for getVelreviaSettingsHelp is created once and kept in a static field.
		/// </summary>
		static Delegate GetGetVelreviaSettingsHelpHandler ()
		{
			if (cb_getVelreviaSettingsHelp == null)
				cb_getVelreviaSettingsHelp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsHelp);
			return cb_getVelreviaSettingsHelp;
		}

		static nint n_GetVelreviaSettingsHelp (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaSettingsHelp reaches Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsHelp);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSettingsHelp;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSettingsHelp {
			get {
				if (id_getVelreviaSettingsHelp == IntPtr.Zero)
					id_getVelreviaSettingsHelp = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsHelp", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Calls through JNI and wraps the StringKMM; the local reference is transferred
				// and released.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsHelp), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSettingsSpeedNormal;
#pragma warning disable 0169
		/// <summary>
		/// Lazy, unlocked creation of the n_GetVelreviaSettingsSpeedNormal wrapper; a race at worst
		/// builds an equal second delegate.
		/// </summary>
		static Delegate GetGetVelreviaSettingsSpeedNormalHandler ()
		{
			if (cb_getVelreviaSettingsSpeedNormal == null)
				cb_getVelreviaSettingsSpeedNormal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsSpeedNormal);
			return cb_getVelreviaSettingsSpeedNormal;
		}

		static nint n_GetVelreviaSettingsSpeedNormal (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed VelreviaSettingsSpeedNormal into a new local reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsSpeedNormal);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSettingsSpeedNormal;
		/// <summary>
		/// Reads getVelreviaSettingsSpeedNormal from the Java object; the ID lookup uses class_ref
		/// and is cached per invoker.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSettingsSpeedNormal {
			get {
				if (id_getVelreviaSettingsSpeedNormal == IntPtr.Zero)
					id_getVelreviaSettingsSpeedNormal = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsSpeedNormal", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsSpeedNormal), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSettingsTutorial;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached n_GetVelreviaSettingsTutorial wrapper, creating it while the field is
		/// still null.
		/// </summary>
		static Delegate GetGetVelreviaSettingsTutorialHandler ()
		{
			if (cb_getVelreviaSettingsTutorial == null)
				cb_getVelreviaSettingsTutorial = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsTutorial);
			return cb_getVelreviaSettingsTutorial;
		}

		static nint n_GetVelreviaSettingsTutorial (nint jnienv, nint native__this)
		{
			// Resolves native__this to its managed peer and leaves the caller's reference in
			// place.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsTutorial);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSettingsTutorial;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSettingsTutorial {
			get {
				// The method ID for getVelreviaSettingsTutorial is fetched only when
				// id_getVelreviaSettingsTutorial is zero.
				if (id_getVelreviaSettingsTutorial == IntPtr.Zero)
					id_getVelreviaSettingsTutorial = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsTutorial", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsTutorial), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSettingsVideoQuality;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetVelreviaSettingsVideoQuality on the first call only.
		/// </summary>
		static Delegate GetGetVelreviaSettingsVideoQualityHandler ()
		{
			if (cb_getVelreviaSettingsVideoQuality == null)
				cb_getVelreviaSettingsVideoQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsVideoQuality);
			return cb_getVelreviaSettingsVideoQuality;
		}

		static nint n_GetVelreviaSettingsVideoQuality (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the receiver is an invoker, this read becomes a JNI call back into the same Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsVideoQuality);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSettingsVideoQuality;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSettingsVideoQuality {
			get {
				if (id_getVelreviaSettingsVideoQuality == IntPtr.Zero)
					id_getVelreviaSettingsVideoQuality = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsVideoQuality", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the StringKMM from getVelreviaSettingsVideoQuality; a null Java result
				// stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsVideoQuality), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSettingsVideoQualityAuto;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy static caching, here for n_GetVelreviaSettingsVideoQualityAuto.
		/// </summary>
		static Delegate GetGetVelreviaSettingsVideoQualityAutoHandler ()
		{
			if (cb_getVelreviaSettingsVideoQualityAuto == null)
				cb_getVelreviaSettingsVideoQualityAuto = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsVideoQualityAuto);
			return cb_getVelreviaSettingsVideoQualityAuto;
		}

		static nint n_GetVelreviaSettingsVideoQualityAuto (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed VelreviaSettingsVideoQualityAuto to Java as a new local
			// reference, or zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsVideoQualityAuto);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSettingsVideoQualityAuto;
		/// <summary>
		/// Calls getVelreviaSettingsVideoQualityAuto on every read; the StringKMM result is never
		/// cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSettingsVideoQualityAuto {
			get {
				if (id_getVelreviaSettingsVideoQualityAuto == IntPtr.Zero)
					id_getVelreviaSettingsVideoQualityAuto = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsVideoQualityAuto", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsVideoQualityAuto), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaSettingsVideoSpeed;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaSettingsVideoSpeed is filled here once and then returned unchanged.
		/// </summary>
		static Delegate GetGetVelreviaSettingsVideoSpeedHandler ()
		{
			if (cb_getVelreviaSettingsVideoSpeed == null)
				cb_getVelreviaSettingsVideoSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsVideoSpeed);
			return cb_getVelreviaSettingsVideoSpeed;
		}

		static nint n_GetVelreviaSettingsVideoSpeed (nint jnienv, nint native__this)
		{
			// Looks up the managed IStringResourceProvider for the Java receiver without taking
			// ownership.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaSettingsVideoSpeed);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaSettingsVideoSpeed;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaSettingsVideoSpeed {
			get {
				// Resolves getVelreviaSettingsVideoSpeed, which takes no arguments and returns
				// StringKMM, on the first read only.
				if (id_getVelreviaSettingsVideoSpeed == IntPtr.Zero)
					id_getVelreviaSettingsVideoSpeed = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsVideoSpeed", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaSettingsVideoSpeed), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsCorners;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the wrapper for n_GetVelreviaStatsGameStatsCorners.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsCornersHandler ()
		{
			if (cb_getVelreviaStatsGameStatsCorners == null)
				cb_getVelreviaStatsGameStatsCorners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsCorners);
			return cb_getVelreviaStatsGameStatsCorners;
		}

		static nint n_GetVelreviaStatsGameStatsCorners (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VelreviaStatsGameStatsCorners.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsCorners);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsCorners;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsCorners {
			get {
				if (id_getVelreviaStatsGameStatsCorners == IntPtr.Zero)
					id_getVelreviaStatsGameStatsCorners = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsCorners", "()Lcom/syrelor/resources/entity/StringKMM;");
				// GetObject adopts the returned local reference because ownership is transferred,
				// so it does not leak.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsCorners), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsFouls;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one shared delegate for n_GetVelreviaStatsGameStatsFouls, creating it when
		/// needed.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsFoulsHandler ()
		{
			if (cb_getVelreviaStatsGameStatsFouls == null)
				cb_getVelreviaStatsGameStatsFouls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsFouls);
			return cb_getVelreviaStatsGameStatsFouls;
		}

		static nint n_GetVelreviaStatsGameStatsFouls (nint jnienv, nint native__this)
		{
			// The caller keeps ownership of native__this; DoNotTransfer stops GetObject from
			// deleting it.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsFouls);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsFouls;
		/// <summary>
		/// Reads getVelreviaStatsGameStatsFouls through JNI, with the method ID cached per invoker.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsFouls {
			get {
				if (id_getVelreviaStatsGameStatsFouls == IntPtr.Zero)
					id_getVelreviaStatsGameStatsFouls = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsFouls", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsFouls), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsFreeKicks;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the n_GetVelreviaStatsGameStatsFreeKicks wrapper; later calls return the
		/// cached field.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsFreeKicksHandler ()
		{
			if (cb_getVelreviaStatsGameStatsFreeKicks == null)
				cb_getVelreviaStatsGameStatsFreeKicks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsFreeKicks);
			return cb_getVelreviaStatsGameStatsFreeKicks;
		}

		static nint n_GetVelreviaStatsGameStatsFreeKicks (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaStatsGameStatsFreeKicks comes back to Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsFreeKicks);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsFreeKicks;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsFreeKicks {
			get {
				// The first read looks up getVelreviaStatsGameStatsFreeKicks against class_ref and
				// stores the ID.
				if (id_getVelreviaStatsGameStatsFreeKicks == IntPtr.Zero)
					id_getVelreviaStatsGameStatsFreeKicks = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsFreeKicks", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsFreeKicks), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsOffsides;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern of caching on first use, for n_GetVelreviaStatsGameStatsOffsides.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsOffsidesHandler ()
		{
			if (cb_getVelreviaStatsGameStatsOffsides == null)
				cb_getVelreviaStatsGameStatsOffsides = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsOffsides);
			return cb_getVelreviaStatsGameStatsOffsides;
		}

		static nint n_GetVelreviaStatsGameStatsOffsides (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads VelreviaStatsGameStatsOffsides from the managed peer and returns a new local
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsOffsides);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsOffsides;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsOffsides {
			get {
				if (id_getVelreviaStatsGameStatsOffsides == IntPtr.Zero)
					id_getVelreviaStatsGameStatsOffsides = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsOffsides", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Calls getVelreviaStatsGameStatsOffsides and wraps the result; the ! does not
				// make a null result non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsOffsides), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsPossession;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVelreviaStatsGameStatsPossession wrapper once and keeps it for every
		/// instance.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsPossessionHandler ()
		{
			if (cb_getVelreviaStatsGameStatsPossession == null)
				cb_getVelreviaStatsGameStatsPossession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsPossession);
			return cb_getVelreviaStatsGameStatsPossession;
		}

		static nint n_GetVelreviaStatsGameStatsPossession (nint jnienv, nint native__this)
		{
			// Resolves the receiver without ownership transfer.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsPossession);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsPossession;
		/// <summary>
		/// Calls getVelreviaStatsGameStatsPossession on the wrapped object; the value is fetched
		/// fresh on each read.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsPossession {
			get {
				if (id_getVelreviaStatsGameStatsPossession == IntPtr.Zero)
					id_getVelreviaStatsGameStatsPossession = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsPossession", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsPossession), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsRedCards;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_GetVelreviaStatsGameStatsRedCards, creating it while
		/// it is null.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsRedCardsHandler ()
		{
			if (cb_getVelreviaStatsGameStatsRedCards == null)
				cb_getVelreviaStatsGameStatsRedCards = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsRedCards);
			return cb_getVelreviaStatsGameStatsRedCards;
		}

		static nint n_GetVelreviaStatsGameStatsRedCards (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the receiver is itself an invoker, this read turns into another JNI call on the
			// same object.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsRedCards);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsRedCards;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsRedCards {
			get {
				// A zero id_getVelreviaStatsGameStatsRedCards means no lookup has happened yet on
				// this instance.
				if (id_getVelreviaStatsGameStatsRedCards == IntPtr.Zero)
					id_getVelreviaStatsGameStatsRedCards = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsRedCards", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsRedCards), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsShotsOnTarget;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapper for n_GetVelreviaStatsGameStatsShotsOnTarget.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsShotsOnTargetHandler ()
		{
			if (cb_getVelreviaStatsGameStatsShotsOnTarget == null)
				cb_getVelreviaStatsGameStatsShotsOnTarget = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsShotsOnTarget);
			return cb_getVelreviaStatsGameStatsShotsOnTarget;
		}

		static nint n_GetVelreviaStatsGameStatsShotsOnTarget (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns VelreviaStatsGameStatsShotsOnTarget to Java as a local reference; null
			// becomes zero.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsShotsOnTarget);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsShotsOnTarget;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsShotsOnTarget {
			get {
				if (id_getVelreviaStatsGameStatsShotsOnTarget == IntPtr.Zero)
					id_getVelreviaStatsGameStatsShotsOnTarget = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsShotsOnTarget", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the returned StringKMM and releases its local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsShotsOnTarget), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsTotalShots;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaStatsGameStatsTotalShots is filled on the first call and shared
		/// afterwards.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsTotalShotsHandler ()
		{
			if (cb_getVelreviaStatsGameStatsTotalShots == null)
				cb_getVelreviaStatsGameStatsTotalShots = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsTotalShots);
			return cb_getVelreviaStatsGameStatsTotalShots;
		}

		static nint n_GetVelreviaStatsGameStatsTotalShots (nint jnienv, nint native__this)
		{
			// Borrows the receiver reference to find its managed IStringResourceProvider.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsTotalShots);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsTotalShots;
		/// <summary>
		/// Reads getVelreviaStatsGameStatsTotalShots through JNI; the method ID lookup happens once
		/// per invoker.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsTotalShots {
			get {
				if (id_getVelreviaStatsGameStatsTotalShots == IntPtr.Zero)
					id_getVelreviaStatsGameStatsTotalShots = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsTotalShots", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsTotalShots), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsTotalShotsSuccess;
#pragma warning disable 0169
		/// <summary>
		/// Caches the wrapper for n_GetVelreviaStatsGameStatsTotalShotsSuccess after its first
		/// creation.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsTotalShotsSuccessHandler ()
		{
			if (cb_getVelreviaStatsGameStatsTotalShotsSuccess == null)
				cb_getVelreviaStatsGameStatsTotalShotsSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsTotalShotsSuccess);
			return cb_getVelreviaStatsGameStatsTotalShotsSuccess;
		}

		static nint n_GetVelreviaStatsGameStatsTotalShotsSuccess (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VelreviaStatsGameStatsTotalShotsSuccess.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsTotalShotsSuccess);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsTotalShotsSuccess;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsTotalShotsSuccess {
			get {
				// Looks up getVelreviaStatsGameStatsTotalShotsSuccess on the first read only, with
				// signature no arguments returning StringKMM.
				if (id_getVelreviaStatsGameStatsTotalShotsSuccess == IntPtr.Zero)
					id_getVelreviaStatsGameStatsTotalShotsSuccess = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsTotalShotsSuccess", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsTotalShotsSuccess), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsGameStatsYellowCards;
#pragma warning disable 0169
		/// <summary>
		/// Same unlocked lazy creation, for n_GetVelreviaStatsGameStatsYellowCards.
		/// </summary>
		static Delegate GetGetVelreviaStatsGameStatsYellowCardsHandler ()
		{
			if (cb_getVelreviaStatsGameStatsYellowCards == null)
				cb_getVelreviaStatsGameStatsYellowCards = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsGameStatsYellowCards);
			return cb_getVelreviaStatsGameStatsYellowCards;
		}

		static nint n_GetVelreviaStatsGameStatsYellowCards (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves the caller's receiver reference alive.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsGameStatsYellowCards);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsGameStatsYellowCards;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsGameStatsYellowCards {
			get {
				if (id_getVelreviaStatsGameStatsYellowCards == IntPtr.Zero)
					id_getVelreviaStatsGameStatsYellowCards = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsGameStatsYellowCards", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Calls the Java getter and wraps its result; a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsGameStatsYellowCards), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsLineupsCoach;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached n_GetVelreviaStatsLineupsCoach wrapper, creating it on first demand.
		/// </summary>
		static Delegate GetGetVelreviaStatsLineupsCoachHandler ()
		{
			if (cb_getVelreviaStatsLineupsCoach == null)
				cb_getVelreviaStatsLineupsCoach = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsLineupsCoach);
			return cb_getVelreviaStatsLineupsCoach;
		}

		static nint n_GetVelreviaStatsLineupsCoach (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaStatsLineupsCoach is returned to Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsLineupsCoach);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsLineupsCoach;
		/// <summary>
		/// Reads getVelreviaStatsLineupsCoach on each access; only id_getVelreviaStatsLineupsCoach
		/// is kept between reads.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsLineupsCoach {
			get {
				if (id_getVelreviaStatsLineupsCoach == IntPtr.Zero)
					id_getVelreviaStatsLineupsCoach = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsLineupsCoach", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsLineupsCoach), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsLineupsStartup;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVelreviaStatsLineupsStartup wrapper once and shares it through the
		/// static field.
		/// </summary>
		static Delegate GetGetVelreviaStatsLineupsStartupHandler ()
		{
			if (cb_getVelreviaStatsLineupsStartup == null)
				cb_getVelreviaStatsLineupsStartup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsLineupsStartup);
			return cb_getVelreviaStatsLineupsStartup;
		}

		static nint n_GetVelreviaStatsLineupsStartup (nint jnienv, nint native__this)
		{
			// Resolves the Java receiver to its managed peer without deleting the caller's
			// reference.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsLineupsStartup);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsLineupsStartup;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsLineupsStartup {
			get {
				// The first read resolves getVelreviaStatsLineupsStartup against the runtime class
				// in class_ref.
				if (id_getVelreviaStatsLineupsStartup == IntPtr.Zero)
					id_getVelreviaStatsLineupsStartup = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsLineupsStartup", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsLineupsStartup), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsLineupsSubstitutes;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapper for n_GetVelreviaStatsLineupsSubstitutes.
		/// </summary>
		static Delegate GetGetVelreviaStatsLineupsSubstitutesHandler ()
		{
			if (cb_getVelreviaStatsLineupsSubstitutes == null)
				cb_getVelreviaStatsLineupsSubstitutes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsLineupsSubstitutes);
			return cb_getVelreviaStatsLineupsSubstitutes;
		}

		static nint n_GetVelreviaStatsLineupsSubstitutes (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed VelreviaStatsLineupsSubstitutes into a new local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsLineupsSubstitutes);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsLineupsSubstitutes;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsLineupsSubstitutes {
			get {
				if (id_getVelreviaStatsLineupsSubstitutes == IntPtr.Zero)
					id_getVelreviaStatsLineupsSubstitutes = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsLineupsSubstitutes", "()Lcom/syrelor/resources/entity/StringKMM;");
				// TransferLocalRef hands the returned reference to GetObject, which releases it
				// after wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsLineupsSubstitutes), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsLineupsTactic;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one cached delegate for n_GetVelreviaStatsLineupsTactic.
		/// </summary>
		static Delegate GetGetVelreviaStatsLineupsTacticHandler ()
		{
			if (cb_getVelreviaStatsLineupsTactic == null)
				cb_getVelreviaStatsLineupsTactic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsLineupsTactic);
			return cb_getVelreviaStatsLineupsTactic;
		}

		static nint n_GetVelreviaStatsLineupsTactic (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the receiver is an invoker, reading VelreviaStatsLineupsTactic here calls Java
			// again.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsLineupsTactic);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsLineupsTactic;
		/// <summary>
		/// Calls getVelreviaStatsLineupsTactic through JNI, with the method ID cached per invoker.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsLineupsTactic {
			get {
				if (id_getVelreviaStatsLineupsTactic == IntPtr.Zero)
					id_getVelreviaStatsLineupsTactic = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsLineupsTactic", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsLineupsTactic), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsNoData;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaStatsNoData stays null until the first call creates the wrapper.
		/// </summary>
		static Delegate GetGetVelreviaStatsNoDataHandler ()
		{
			if (cb_getVelreviaStatsNoData == null)
				cb_getVelreviaStatsNoData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsNoData);
			return cb_getVelreviaStatsNoData;
		}

		static nint n_GetVelreviaStatsNoData (nint jnienv, nint native__this)
		{
			// Finds the managed IStringResourceProvider for native__this; the caller keeps the
			// reference.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsNoData);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsNoData;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsNoData {
			get {
				// Looks up getVelreviaStatsNoData only while the cached ID is zero.
				if (id_getVelreviaStatsNoData == IntPtr.Zero)
					id_getVelreviaStatsNoData = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsNoData", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsNoData), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTabGameStats;
#pragma warning disable 0169
		/// <summary>
		/// Same caching on first use, for n_GetVelreviaStatsTabGameStats.
		/// </summary>
		static Delegate GetGetVelreviaStatsTabGameStatsHandler ()
		{
			if (cb_getVelreviaStatsTabGameStats == null)
				cb_getVelreviaStatsTabGameStats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabGameStats);
			return cb_getVelreviaStatsTabGameStats;
		}

		static nint n_GetVelreviaStatsTabGameStats (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns VelreviaStatsTabGameStats as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabGameStats);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTabGameStats;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTabGameStats {
			get {
				if (id_getVelreviaStatsTabGameStats == IntPtr.Zero)
					id_getVelreviaStatsTabGameStats = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabGameStats", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the StringKMM from getVelreviaStatsTabGameStats; the ! only silences the
				// nullable warning.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTabGameStats), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTabLatestResults;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVelreviaStatsTabLatestResults wrapper on the first call and reuses it
		/// after that.
		/// </summary>
		static Delegate GetGetVelreviaStatsTabLatestResultsHandler ()
		{
			if (cb_getVelreviaStatsTabLatestResults == null)
				cb_getVelreviaStatsTabLatestResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabLatestResults);
			return cb_getVelreviaStatsTabLatestResults;
		}

		static nint n_GetVelreviaStatsTabLatestResults (nint jnienv, nint native__this)
		{
			// Borrows the receiver handle to find its managed peer.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabLatestResults);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTabLatestResults;
		/// <summary>
		/// Reads getVelreviaStatsTabLatestResults from the Java object each time; only the method
		/// ID is cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTabLatestResults {
			get {
				if (id_getVelreviaStatsTabLatestResults == IntPtr.Zero)
					id_getVelreviaStatsTabLatestResults = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabLatestResults", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTabLatestResults), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTabLineups;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the wrapper for n_GetVelreviaStatsTabLineups.
		/// </summary>
		static Delegate GetGetVelreviaStatsTabLineupsHandler ()
		{
			if (cb_getVelreviaStatsTabLineups == null)
				cb_getVelreviaStatsTabLineups = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabLineups);
			return cb_getVelreviaStatsTabLineups;
		}

		static nint n_GetVelreviaStatsTabLineups (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local reference to VelreviaStatsTabLineups.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabLineups);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTabLineups;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTabLineups {
			get {
				// The first read on this invoker resolves getVelreviaStatsTabLineups and stores
				// its ID.
				if (id_getVelreviaStatsTabLineups == IntPtr.Zero)
					id_getVelreviaStatsTabLineups = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabLineups", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTabLineups), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTabTable;
#pragma warning disable 0169
		/// <summary>
		/// Returns the shared delegate for n_GetVelreviaStatsTabTable, creating it when the field
		/// is null.
		/// </summary>
		static Delegate GetGetVelreviaStatsTabTableHandler ()
		{
			if (cb_getVelreviaStatsTabTable == null)
				cb_getVelreviaStatsTabTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabTable);
			return cb_getVelreviaStatsTabTable;
		}

		static nint n_GetVelreviaStatsTabTable (nint jnienv, nint native__this)
		{
			// DoNotTransfer: the receiver reference is not deleted by this lookup.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTabTable);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTabTable;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTabTable {
			get {
				if (id_getVelreviaStatsTabTable == IntPtr.Zero)
					id_getVelreviaStatsTabTable = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabTable", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Calls getVelreviaStatsTabTable and hands the returned local reference over to
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTabTable), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableFinal;
#pragma warning disable 0169
		/// <summary>
		/// Same unlocked creation on first use, for n_GetVelreviaStatsTableFinal.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableFinalHandler ()
		{
			if (cb_getVelreviaStatsTableFinal == null)
				cb_getVelreviaStatsTableFinal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableFinal);
			return cb_getVelreviaStatsTableFinal;
		}

		static nint n_GetVelreviaStatsTableFinal (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaStatsTableFinal reaches Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableFinal);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableFinal;
		/// <summary>
		/// Reads getVelreviaStatsTableFinal through JNI; the lookup against class_ref happens once
		/// per instance.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableFinal {
			get {
				if (id_getVelreviaStatsTableFinal == IntPtr.Zero)
					id_getVelreviaStatsTableFinal = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableFinal", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableFinal), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableGroup;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaStatsTableGroup is created once and then returned to every caller.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableGroupHandler ()
		{
			if (cb_getVelreviaStatsTableGroup == null)
				cb_getVelreviaStatsTableGroup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableGroup);
			return cb_getVelreviaStatsTableGroup;
		}

		static nint n_GetVelreviaStatsTableGroup (nint jnienv, nint native__this)
		{
			// If the receiver is an invoker, this read becomes a JNI call on the same Java object.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableGroup);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableGroup;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableGroup {
			get {
				// Resolves getVelreviaStatsTableGroup, which takes no arguments and returns
				// StringKMM, on the first read.
				if (id_getVelreviaStatsTableGroup == IntPtr.Zero)
					id_getVelreviaStatsTableGroup = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableGroup", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableGroup), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableGroupLegendDraws;
#pragma warning disable 0169
		/// <summary>
		/// Caches the wrapper for n_GetVelreviaStatsTableGroupLegendDraws after building it once.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableGroupLegendDrawsHandler ()
		{
			if (cb_getVelreviaStatsTableGroupLegendDraws == null)
				cb_getVelreviaStatsTableGroupLegendDraws = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableGroupLegendDraws);
			return cb_getVelreviaStatsTableGroupLegendDraws;
		}

		static nint n_GetVelreviaStatsTableGroupLegendDraws (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed VelreviaStatsTableGroupLegendDraws to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableGroupLegendDraws);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableGroupLegendDraws;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableGroupLegendDraws {
			get {
				if (id_getVelreviaStatsTableGroupLegendDraws == IntPtr.Zero)
					id_getVelreviaStatsTableGroupLegendDraws = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableGroupLegendDraws", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the result and releases its local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableGroupLegendDraws), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableGroupLegendGamesPlayed;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the n_GetVelreviaStatsTableGroupLegendGamesPlayed wrapper.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableGroupLegendGamesPlayedHandler ()
		{
			if (cb_getVelreviaStatsTableGroupLegendGamesPlayed == null)
				cb_getVelreviaStatsTableGroupLegendGamesPlayed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableGroupLegendGamesPlayed);
			return cb_getVelreviaStatsTableGroupLegendGamesPlayed;
		}

		static nint n_GetVelreviaStatsTableGroupLegendGamesPlayed (nint jnienv, nint native__this)
		{
			// Resolves the receiver without taking ownership of the caller's reference.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableGroupLegendGamesPlayed);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableGroupLegendGamesPlayed;
		/// <summary>
		/// Calls getVelreviaStatsTableGroupLegendGamesPlayed on each read; the StringKMM is not
		/// kept.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableGroupLegendGamesPlayed {
			get {
				if (id_getVelreviaStatsTableGroupLegendGamesPlayed == IntPtr.Zero)
					id_getVelreviaStatsTableGroupLegendGamesPlayed = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableGroupLegendGamesPlayed", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableGroupLegendGamesPlayed), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableGroupLegendLoses;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_GetVelreviaStatsTableGroupLegendLoses, creating it on
		/// first demand.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableGroupLegendLosesHandler ()
		{
			if (cb_getVelreviaStatsTableGroupLegendLoses == null)
				cb_getVelreviaStatsTableGroupLegendLoses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableGroupLegendLoses);
			return cb_getVelreviaStatsTableGroupLegendLoses;
		}

		static nint n_GetVelreviaStatsTableGroupLegendLoses (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VelreviaStatsTableGroupLegendLoses; null becomes
			// zero.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableGroupLegendLoses);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableGroupLegendLoses;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableGroupLegendLoses {
			get {
				// A zero cached ID makes this read look up getVelreviaStatsTableGroupLegendLoses
				// first.
				if (id_getVelreviaStatsTableGroupLegendLoses == IntPtr.Zero)
					id_getVelreviaStatsTableGroupLegendLoses = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableGroupLegendLoses", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableGroupLegendLoses), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableGroupLegendPoints;
#pragma warning disable 0169
		/// <summary>
		/// Same static caching, for n_GetVelreviaStatsTableGroupLegendPoints.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableGroupLegendPointsHandler ()
		{
			if (cb_getVelreviaStatsTableGroupLegendPoints == null)
				cb_getVelreviaStatsTableGroupLegendPoints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableGroupLegendPoints);
			return cb_getVelreviaStatsTableGroupLegendPoints;
		}

		static nint n_GetVelreviaStatsTableGroupLegendPoints (nint jnienv, nint native__this)
		{
			// Borrows native__this to find the managed IStringResourceProvider behind it.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableGroupLegendPoints);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableGroupLegendPoints;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableGroupLegendPoints {
			get {
				if (id_getVelreviaStatsTableGroupLegendPoints == IntPtr.Zero)
					id_getVelreviaStatsTableGroupLegendPoints = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableGroupLegendPoints", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Calls the Java getter and wraps its StringKMM; a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableGroupLegendPoints), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableGroupLegendWins;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetVelreviaStatsTableGroupLegendWins wrapper on the first call only.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableGroupLegendWinsHandler ()
		{
			if (cb_getVelreviaStatsTableGroupLegendWins == null)
				cb_getVelreviaStatsTableGroupLegendWins = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableGroupLegendWins);
			return cb_getVelreviaStatsTableGroupLegendWins;
		}

		static nint n_GetVelreviaStatsTableGroupLegendWins (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the receiver is an invoker, this read calls back into the same Java object.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableGroupLegendWins);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableGroupLegendWins;
		/// <summary>
		/// Reads getVelreviaStatsTableGroupLegendWins through JNI, with the method ID cached per
		/// invoker.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableGroupLegendWins {
			get {
				if (id_getVelreviaStatsTableGroupLegendWins == IntPtr.Zero)
					id_getVelreviaStatsTableGroupLegendWins = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableGroupLegendWins", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableGroupLegendWins), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableGroupStage;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaStatsTableGroupStage is filled once and reused by every instance.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableGroupStageHandler ()
		{
			if (cb_getVelreviaStatsTableGroupStage == null)
				cb_getVelreviaStatsTableGroupStage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableGroupStage);
			return cb_getVelreviaStatsTableGroupStage;
		}

		static nint n_GetVelreviaStatsTableGroupStage (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns VelreviaStatsTableGroupStage as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableGroupStage);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableGroupStage;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableGroupStage {
			get {
				// Looks up getVelreviaStatsTableGroupStage on class_ref the first time this
				// invoker reads it.
				if (id_getVelreviaStatsTableGroupStage == IntPtr.Zero)
					id_getVelreviaStatsTableGroupStage = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableGroupStage", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableGroupStage), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableKnockoutLegendAggregate;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the wrapper for n_GetVelreviaStatsTableKnockoutLegendAggregate.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableKnockoutLegendAggregateHandler ()
		{
			if (cb_getVelreviaStatsTableKnockoutLegendAggregate == null)
				cb_getVelreviaStatsTableKnockoutLegendAggregate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableKnockoutLegendAggregate);
			return cb_getVelreviaStatsTableKnockoutLegendAggregate;
		}

		static nint n_GetVelreviaStatsTableKnockoutLegendAggregate (nint jnienv, nint native__this)
		{
			// DoNotTransfer keeps the caller's receiver reference valid.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableKnockoutLegendAggregate);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableKnockoutLegendAggregate;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableKnockoutLegendAggregate {
			get {
				if (id_getVelreviaStatsTableKnockoutLegendAggregate == IntPtr.Zero)
					id_getVelreviaStatsTableKnockoutLegendAggregate = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableKnockoutLegendAggregate", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Transfers the returned local reference to GetObject so that it is released after
				// wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableKnockoutLegendAggregate), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableKnockoutLegendFirstLeg;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached n_GetVelreviaStatsTableKnockoutLegendFirstLeg wrapper, building it
		/// while the field is null.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableKnockoutLegendFirstLegHandler ()
		{
			if (cb_getVelreviaStatsTableKnockoutLegendFirstLeg == null)
				cb_getVelreviaStatsTableKnockoutLegendFirstLeg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableKnockoutLegendFirstLeg);
			return cb_getVelreviaStatsTableKnockoutLegendFirstLeg;
		}

		static nint n_GetVelreviaStatsTableKnockoutLegendFirstLeg (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaStatsTableKnockoutLegendFirstLeg goes back to Java as zero.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableKnockoutLegendFirstLeg);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableKnockoutLegendFirstLeg;
		/// <summary>
		/// Calls getVelreviaStatsTableKnockoutLegendFirstLeg each time; only the method ID survives
		/// between reads.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableKnockoutLegendFirstLeg {
			get {
				if (id_getVelreviaStatsTableKnockoutLegendFirstLeg == IntPtr.Zero)
					id_getVelreviaStatsTableKnockoutLegendFirstLeg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableKnockoutLegendFirstLeg", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableKnockoutLegendFirstLeg), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableKnockoutLegendSecondLeg;
#pragma warning disable 0169
		/// <summary>
		/// Same caching on first use, for n_GetVelreviaStatsTableKnockoutLegendSecondLeg.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableKnockoutLegendSecondLegHandler ()
		{
			if (cb_getVelreviaStatsTableKnockoutLegendSecondLeg == null)
				cb_getVelreviaStatsTableKnockoutLegendSecondLeg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableKnockoutLegendSecondLeg);
			return cb_getVelreviaStatsTableKnockoutLegendSecondLeg;
		}

		static nint n_GetVelreviaStatsTableKnockoutLegendSecondLeg (nint jnienv, nint native__this)
		{
			// Finds the managed peer for the receiver; ownership stays with the JNI caller.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableKnockoutLegendSecondLeg);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableKnockoutLegendSecondLeg;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableKnockoutLegendSecondLeg {
			get {
				// Resolves getVelreviaStatsTableKnockoutLegendSecondLeg only while its cached ID
				// is still zero.
				if (id_getVelreviaStatsTableKnockoutLegendSecondLeg == IntPtr.Zero)
					id_getVelreviaStatsTableKnockoutLegendSecondLeg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableKnockoutLegendSecondLeg", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableKnockoutLegendSecondLeg), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableKnockoutStage;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetVelreviaStatsTableKnockoutStage wrapper once and keeps it in a static
		/// field.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableKnockoutStageHandler ()
		{
			if (cb_getVelreviaStatsTableKnockoutStage == null)
				cb_getVelreviaStatsTableKnockoutStage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableKnockoutStage);
			return cb_getVelreviaStatsTableKnockoutStage;
		}

		static nint n_GetVelreviaStatsTableKnockoutStage (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VelreviaStatsTableKnockoutStage.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableKnockoutStage);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableKnockoutStage;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableKnockoutStage {
			get {
				if (id_getVelreviaStatsTableKnockoutStage == IntPtr.Zero)
					id_getVelreviaStatsTableKnockoutStage = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableKnockoutStage", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the StringKMM returned by getVelreviaStatsTableKnockoutStage; the ! does
				// not replace a null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableKnockoutStage), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableQuarterFinal;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one delegate for n_GetVelreviaStatsTableQuarterFinal, creating it on first
		/// request.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableQuarterFinalHandler ()
		{
			if (cb_getVelreviaStatsTableQuarterFinal == null)
				cb_getVelreviaStatsTableQuarterFinal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableQuarterFinal);
			return cb_getVelreviaStatsTableQuarterFinal;
		}

		static nint n_GetVelreviaStatsTableQuarterFinal (nint jnienv, nint native__this)
		{
			// If the receiver is an invoker, this becomes another JNI call on the same object.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableQuarterFinal);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableQuarterFinal;
		/// <summary>
		/// Reads getVelreviaStatsTableQuarterFinal through JNI; the method ID is looked up once per
		/// invoker.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableQuarterFinal {
			get {
				if (id_getVelreviaStatsTableQuarterFinal == IntPtr.Zero)
					id_getVelreviaStatsTableQuarterFinal = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableQuarterFinal", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableQuarterFinal), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableRoundOf16;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapper for n_GetVelreviaStatsTableRoundOf16.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableRoundOf16Handler ()
		{
			if (cb_getVelreviaStatsTableRoundOf16 == null)
				cb_getVelreviaStatsTableRoundOf16 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableRoundOf16);
			return cb_getVelreviaStatsTableRoundOf16;
		}

		static nint n_GetVelreviaStatsTableRoundOf16 (nint jnienv, nint native__this)
		{
			// Resolves native__this to its managed peer without ownership transfer.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableRoundOf16);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableRoundOf16;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableRoundOf16 {
			get {
				// The first read resolves getVelreviaStatsTableRoundOf16 against class_ref and
				// caches the ID.
				if (id_getVelreviaStatsTableRoundOf16 == IntPtr.Zero)
					id_getVelreviaStatsTableRoundOf16 = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableRoundOf16", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableRoundOf16), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaStatsTableSemiFinal;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaStatsTableSemiFinal is created once, then shared by all instances.
		/// </summary>
		static Delegate GetGetVelreviaStatsTableSemiFinalHandler ()
		{
			if (cb_getVelreviaStatsTableSemiFinal == null)
				cb_getVelreviaStatsTableSemiFinal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTableSemiFinal);
			return cb_getVelreviaStatsTableSemiFinal;
		}

		static nint n_GetVelreviaStatsTableSemiFinal (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns VelreviaStatsTableSemiFinal to Java; null becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsTableSemiFinal);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaStatsTableSemiFinal;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaStatsTableSemiFinal {
			get {
				if (id_getVelreviaStatsTableSemiFinal == IntPtr.Zero)
					id_getVelreviaStatsTableSemiFinal = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTableSemiFinal", "()Lcom/syrelor/resources/entity/StringKMM;");
				// GetObject takes over the returned local reference and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsTableSemiFinal), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTimewheelAction;
#pragma warning disable 0169
		/// <summary>
		/// Same unlocked lazy creation, for n_GetVelreviaTimewheelAction.
		/// </summary>
		static Delegate GetGetVelreviaTimewheelActionHandler ()
		{
			if (cb_getVelreviaTimewheelAction == null)
				cb_getVelreviaTimewheelAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTimewheelAction);
			return cb_getVelreviaTimewheelAction;
		}

		static nint n_GetVelreviaTimewheelAction (nint jnienv, nint native__this)
		{
			// Borrows the receiver reference to find its managed IStringResourceProvider.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTimewheelAction);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTimewheelAction;
		/// <summary>
		/// Calls getVelreviaTimewheelAction on every read; the result is not cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTimewheelAction {
			get {
				if (id_getVelreviaTimewheelAction == IntPtr.Zero)
					id_getVelreviaTimewheelAction = JNIEnv.GetMethodID (class_ref, "getVelreviaTimewheelAction", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTimewheelAction), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTimewheelFilter;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper for n_GetVelreviaTimewheelFilter, creating it when needed.
		/// </summary>
		static Delegate GetGetVelreviaTimewheelFilterHandler ()
		{
			if (cb_getVelreviaTimewheelFilter == null)
				cb_getVelreviaTimewheelFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTimewheelFilter);
			return cb_getVelreviaTimewheelFilter;
		}

		static nint n_GetVelreviaTimewheelFilter (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VelreviaTimewheelFilter.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTimewheelFilter);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTimewheelFilter;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTimewheelFilter {
			get {
				// Looks up getVelreviaTimewheelFilter, which takes no arguments and returns
				// StringKMM, on first use.
				if (id_getVelreviaTimewheelFilter == IntPtr.Zero)
					id_getVelreviaTimewheelFilter = JNIEnv.GetMethodID (class_ref, "getVelreviaTimewheelFilter", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTimewheelFilter), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTimewheelPeriod;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVelreviaTimewheelPeriod wrapper once and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetGetVelreviaTimewheelPeriodHandler ()
		{
			if (cb_getVelreviaTimewheelPeriod == null)
				cb_getVelreviaTimewheelPeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTimewheelPeriod);
			return cb_getVelreviaTimewheelPeriod;
		}

		static nint n_GetVelreviaTimewheelPeriod (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves the caller's reference to native__this untouched.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTimewheelPeriod);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTimewheelPeriod;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTimewheelPeriod {
			get {
				if (id_getVelreviaTimewheelPeriod == IntPtr.Zero)
					id_getVelreviaTimewheelPeriod = JNIEnv.GetMethodID (class_ref, "getVelreviaTimewheelPeriod", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the StringKMM from getVelreviaTimewheelPeriod; a null Java result stays
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTimewheelPeriod), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialNext;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the wrapper for n_GetVelreviaTutorialNext.
		/// </summary>
		static Delegate GetGetVelreviaTutorialNextHandler ()
		{
			if (cb_getVelreviaTutorialNext == null)
				cb_getVelreviaTutorialNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialNext);
			return cb_getVelreviaTutorialNext;
		}

		static nint n_GetVelreviaTutorialNext (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the receiver is an invoker, this read calls Java again on the same object.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialNext);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialNext;
		/// <summary>
		/// Reads getVelreviaTutorialNext through JNI with a per-invoker cached method ID.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialNext {
			get {
				if (id_getVelreviaTutorialNext == IntPtr.Zero)
					id_getVelreviaTutorialNext = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialNext", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialNext), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleFilters;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaTutorialPageTitleFilters is filled on the first call only.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleFiltersHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleFilters == null)
				cb_getVelreviaTutorialPageTitleFilters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleFilters);
			return cb_getVelreviaTutorialPageTitleFilters;
		}

		static nint n_GetVelreviaTutorialPageTitleFilters (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns VelreviaTutorialPageTitleFilters as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleFilters);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleFilters;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleFilters {
			get {
				// A zero id_getVelreviaTutorialPageTitleFilters triggers the single lookup on this
				// instance.
				if (id_getVelreviaTutorialPageTitleFilters == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleFilters = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleFilters", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleFilters), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleIntro;
#pragma warning disable 0169
		/// <summary>
		/// Same static caching of the wrapper, for n_GetVelreviaTutorialPageTitleIntro.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleIntroHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleIntro == null)
				cb_getVelreviaTutorialPageTitleIntro = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleIntro);
			return cb_getVelreviaTutorialPageTitleIntro;
		}

		static nint n_GetVelreviaTutorialPageTitleIntro (nint jnienv, nint native__this)
		{
			// Resolves the Java receiver to its managed peer while the caller keeps ownership.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleIntro);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleIntro;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleIntro {
			get {
				if (id_getVelreviaTutorialPageTitleIntro == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleIntro = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleIntro", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Transfers the returned local reference to GetObject, which frees it after
				// wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleIntro), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleLiveRewind;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_GetVelreviaTutorialPageTitleLiveRewind, creating it on
		/// first demand.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleLiveRewindHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleLiveRewind == null)
				cb_getVelreviaTutorialPageTitleLiveRewind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleLiveRewind);
			return cb_getVelreviaTutorialPageTitleLiveRewind;
		}

		static nint n_GetVelreviaTutorialPageTitleLiveRewind (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local reference to VelreviaTutorialPageTitleLiveRewind.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleLiveRewind);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleLiveRewind;
		/// <summary>
		/// Calls getVelreviaTutorialPageTitleLiveRewind on each read; only its method ID is cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleLiveRewind {
			get {
				if (id_getVelreviaTutorialPageTitleLiveRewind == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleLiveRewind = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleLiveRewind", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleLiveRewind), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleMatchcast;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for n_GetVelreviaTutorialPageTitleMatchcast.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleMatchcastHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleMatchcast == null)
				cb_getVelreviaTutorialPageTitleMatchcast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleMatchcast);
			return cb_getVelreviaTutorialPageTitleMatchcast;
		}

		static nint n_GetVelreviaTutorialPageTitleMatchcast (nint jnienv, nint native__this)
		{
			// Borrows native__this to find the managed object behind it.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleMatchcast);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleMatchcast;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleMatchcast {
			get {
				// The first read looks up getVelreviaTutorialPageTitleMatchcast on class_ref and
				// stores the ID.
				if (id_getVelreviaTutorialPageTitleMatchcast == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleMatchcast = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleMatchcast", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleMatchcast), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleMulticam;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetVelreviaTutorialPageTitleMulticam wrapper once and shares it through
		/// the static field.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleMulticamHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleMulticam == null)
				cb_getVelreviaTutorialPageTitleMulticam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleMulticam);
			return cb_getVelreviaTutorialPageTitleMulticam;
		}

		static nint n_GetVelreviaTutorialPageTitleMulticam (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaTutorialPageTitleMulticam reaches Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleMulticam);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleMulticam;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleMulticam {
			get {
				if (id_getVelreviaTutorialPageTitleMulticam == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleMulticam = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleMulticam", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the StringKMM result; the ! only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleMulticam), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitlePeriods;
#pragma warning disable 0169
		/// <summary>
		/// Same check-then-create caching, for n_GetVelreviaTutorialPageTitlePeriods.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitlePeriodsHandler ()
		{
			if (cb_getVelreviaTutorialPageTitlePeriods == null)
				cb_getVelreviaTutorialPageTitlePeriods = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitlePeriods);
			return cb_getVelreviaTutorialPageTitlePeriods;
		}

		static nint n_GetVelreviaTutorialPageTitlePeriods (nint jnienv, nint native__this)
		{
			// If the receiver is an invoker, this read becomes a JNI call on the same Java object.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitlePeriods);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitlePeriods;
		/// <summary>
		/// Reads getVelreviaTutorialPageTitlePeriods through JNI; the lookup runs once per invoker.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitlePeriods {
			get {
				if (id_getVelreviaTutorialPageTitlePeriods == IntPtr.Zero)
					id_getVelreviaTutorialPageTitlePeriods = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitlePeriods", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitlePeriods), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleStats;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one cached wrapper for n_GetVelreviaTutorialPageTitleStats.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleStatsHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleStats == null)
				cb_getVelreviaTutorialPageTitleStats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleStats);
			return cb_getVelreviaTutorialPageTitleStats;
		}

		static nint n_GetVelreviaTutorialPageTitleStats (nint jnienv, nint native__this)
		{
			// DoNotTransfer: the receiver reference stays owned by the caller.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleStats);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleStats;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleStats {
			get {
				// Resolves getVelreviaTutorialPageTitleStats only while the cached ID is zero.
				if (id_getVelreviaTutorialPageTitleStats == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleStats = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleStats", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleStats), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleTimeWheel;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapper for n_GetVelreviaTutorialPageTitleTimeWheel.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleTimeWheelHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleTimeWheel == null)
				cb_getVelreviaTutorialPageTitleTimeWheel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleTimeWheel);
			return cb_getVelreviaTutorialPageTitleTimeWheel;
		}

		static nint n_GetVelreviaTutorialPageTitleTimeWheel (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns VelreviaTutorialPageTitleTimeWheel to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleTimeWheel);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleTimeWheel;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleTimeWheel {
			get {
				if (id_getVelreviaTutorialPageTitleTimeWheel == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleTimeWheel = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleTimeWheel", "()Lcom/syrelor/resources/entity/StringKMM;");
				// GetObject adopts the returned local reference and releases it after wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleTimeWheel), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPageTitleVodRewind;
#pragma warning disable 0169
		/// <summary>
		/// cb_getVelreviaTutorialPageTitleVodRewind is created on first demand and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPageTitleVodRewindHandler ()
		{
			if (cb_getVelreviaTutorialPageTitleVodRewind == null)
				cb_getVelreviaTutorialPageTitleVodRewind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPageTitleVodRewind);
			return cb_getVelreviaTutorialPageTitleVodRewind;
		}

		static nint n_GetVelreviaTutorialPageTitleVodRewind (nint jnienv, nint native__this)
		{
			// Resolves the receiver handle without taking ownership.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPageTitleVodRewind);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPageTitleVodRewind;
		/// <summary>
		/// Calls getVelreviaTutorialPageTitleVodRewind on each read; only the method ID is cached.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPageTitleVodRewind {
			get {
				if (id_getVelreviaTutorialPageTitleVodRewind == IntPtr.Zero)
					id_getVelreviaTutorialPageTitleVodRewind = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPageTitleVodRewind", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPageTitleVodRewind), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialPrev;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, for n_GetVelreviaTutorialPrev.
		/// </summary>
		static Delegate GetGetVelreviaTutorialPrevHandler ()
		{
			if (cb_getVelreviaTutorialPrev == null)
				cb_getVelreviaTutorialPrev = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialPrev);
			return cb_getVelreviaTutorialPrev;
		}

		static nint n_GetVelreviaTutorialPrev (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null VelreviaTutorialPrev goes back to Java as zero.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialPrev);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialPrev;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialPrev {
			get {
				// The first read on this invoker looks up getVelreviaTutorialPrev against
				// class_ref.
				if (id_getVelreviaTutorialPrev == IntPtr.Zero)
					id_getVelreviaTutorialPrev = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialPrev", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialPrev), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialSkip;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_GetVelreviaTutorialSkip, creating it while the field
		/// is null.
		/// </summary>
		static Delegate GetGetVelreviaTutorialSkipHandler ()
		{
			if (cb_getVelreviaTutorialSkip == null)
				cb_getVelreviaTutorialSkip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialSkip);
			return cb_getVelreviaTutorialSkip;
		}

		static nint n_GetVelreviaTutorialSkip (nint jnienv, nint native__this)
		{
			// If the receiver is an invoker, this read calls back into the same Java object.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialSkip);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialSkip;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialSkip {
			get {
				if (id_getVelreviaTutorialSkip == IntPtr.Zero)
					id_getVelreviaTutorialSkip = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialSkip", "()Lcom/syrelor/resources/entity/StringKMM;");
				// Wraps the returned StringKMM; a null result stays null despite the type.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialSkip), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialStart;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVelreviaTutorialStart wrapper once and keeps it for all instances.
		/// </summary>
		static Delegate GetGetVelreviaTutorialStartHandler ()
		{
			if (cb_getVelreviaTutorialStart == null)
				cb_getVelreviaTutorialStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialStart);
			return cb_getVelreviaTutorialStart;
		}

		static nint n_GetVelreviaTutorialStart (nint jnienv, nint native__this)
		{
			// Borrows the receiver reference to find its managed IStringResourceProvider.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialStart);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialStart;
		/// <summary>
		/// Reads getVelreviaTutorialStart through JNI with a per-invoker cached method ID.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialStart {
			get {
				if (id_getVelreviaTutorialStart == IntPtr.Zero)
					id_getVelreviaTutorialStart = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialStart", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialStart), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVelreviaTutorialTutorialAvailableInSettings;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapper for n_GetVelreviaTutorialTutorialAvailableInSettings.
		/// </summary>
		static Delegate GetGetVelreviaTutorialTutorialAvailableInSettingsHandler ()
		{
			if (cb_getVelreviaTutorialTutorialAvailableInSettings == null)
				cb_getVelreviaTutorialTutorialAvailableInSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialTutorialAvailableInSettings);
			return cb_getVelreviaTutorialTutorialAvailableInSettings;
		}

		static nint n_GetVelreviaTutorialTutorialAvailableInSettings (nint jnienv, nint native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VelreviaTutorialTutorialAvailableInSettings.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaTutorialTutorialAvailableInSettings);
		}
#pragma warning restore 0169

		IntPtr id_getVelreviaTutorialTutorialAvailableInSettings;
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM VelreviaTutorialTutorialAvailableInSettings {
			get {
				// Looks up getVelreviaTutorialTutorialAvailableInSettings the first time this
				// invoker reads it.
				if (id_getVelreviaTutorialTutorialAvailableInSettings == IntPtr.Zero)
					id_getVelreviaTutorialTutorialAvailableInSettings = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialTutorialAvailableInSettings", "()Lcom/syrelor/resources/entity/StringKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaTutorialTutorialAvailableInSettings), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Static delegate for the one member here that takes an argument. Its field name carries
		/// the JNI argument type so that it stays distinct from a same-named getter with other
		/// parameters.
		/// </summary>
		static Delegate? cb_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper for the one-argument entry point, creating it on the first
		/// call.
		/// </summary>
		static Delegate GetGetVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_Handler ()
		{
			if (cb_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_ == null)
				cb_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_);
			return cb_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_;
		}

		/// <summary>
		/// Entry point for Java calls to getVelreviaMultiangleNumberOfClips(StringKMM). native_p0
		/// is the argument's JNI handle and, like the receiver, it belongs to the caller.
		/// </summary>
		static nint n_GetVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_ (nint jnienv, nint native__this, nint native_p0)
		{
			// Resolves the receiver without taking ownership, as in the getter entry points above.
			global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the argument with DoNotTransfer, so the caller's reference to p0 is not
			// deleted. A zero native_p0 yields null, and the ! does not stop that null from
			// reaching the method.
			global::Com.Syrelor.Resources.Entity.StringKMM p0 = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed method with the wrapped argument and returns its StringKMM as a
			// new local reference, or zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.GetVelreviaMultiangleNumberOfClips (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for the one-argument Java method, zero until the first call
		/// on this invoker.
		/// </summary>
		IntPtr id_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_;
		/// <summary>
		/// Calls getVelreviaMultiangleNumberOfClips on the wrapped Java object with one StringKMM
		/// argument. The ID is looked up once, the argument is packed into a one-slot JValue array,
		/// and the StringKMM result is wrapped.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.StringKMM GetVelreviaMultiangleNumberOfClips (global::Com.Syrelor.Resources.Entity.StringKMM p0)
		{
			// The signature
			// "(Lcom/syrelor/resources/entity/StringKMM;)Lcom/syrelor/resources/entity/StringKMM;"
			// takes one StringKMM and returns one. It must match the Java method exactly or the
			// lookup fails.
			if (id_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_ == IntPtr.Zero)
				id_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_ = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleNumberOfClips", "(Lcom/syrelor/resources/entity/StringKMM;)Lcom/syrelor/resources/entity/StringKMM;");
			// A stack buffer holds the single JNI argument. It needs the unsafe context and is
			// gone when the method returns, which is after the call completes.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a zero handle, which Java receives as null. Otherwise the
			// handle p0 already holds is passed as it is, and no new reference is created or
			// released.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// The call passes the argument array, and the local reference it returns is
			// transferred to GetObject, which releases it after wrapping.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
