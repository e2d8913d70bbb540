/*
 * Lets managed code and Java code share one set of colour getters that return ColorKMM objects,
 * across JNI in both directions. When managed code reads a property, the getter looks up the JNI
 * method ID against class_ref the first time, stores it, calls the Java getter on Handle, and
 * wraps the local reference it gets back. When Java calls into a managed implementation, the
 * runtime asks a GetGet…Handler method for a delegate; that method builds the delegate once over a
 * static n_ callback and caches it. The callback maps the native this reference back to the
 * managed object and returns that object's property value as a new local reference.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Syrelor.Velrevia.Resources.Gen {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']"
	[Register ("com/syrelor/velrevia/resources/gen/ColorResourceProvider", DoNotGenerateAcw=true)]
	internal partial class IColorResourceProviderInvoker : Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider {
		/// <summary>
		/// Entry point for Java-to-managed calls to this getter. It receives the JNI environment
		/// pointer and the Java this reference as raw IntPtr values, and it must keep the (IntPtr,
		/// IntPtr) to IntPtr shape that the handler delegates in this class are cast to.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsFieldPlayerItemShirt (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI call frame. Looking up the
			// managed peer therefore never deletes a reference that the JVM releases on its own
			// when this native call returns.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed object cannot cross JNI as it is, so ToLocalJniHandle gives Java a new
			// local reference to the property value. The JVM frees local references when the
			// native method returns, so this method releases nothing.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsFieldPlayerItemShirt);
		}

		/// <summary>
		/// This method ID is an instance field, like every other ID in this class, and is resolved
		/// once per wrapper object. JNI method IDs stay valid while the class is loaded, so a stored
		/// ID can be reused across calls.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt;
		/// <summary>
		/// The getter calls getVelreviaStatsFootballLineupsFieldPlayerItemShirt on the wrapped Java
		/// object. The Register attribute on the getter ties together the Java name, the
		/// "()Lcom/syrelor/resources/entity/ColorKMM;" descriptor and the handler name. Renaming
		/// either the Java method or the handler without updating that attribute breaks the binding
		/// at run time.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsFieldPlayerItemShirt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsFieldPlayerItemShirt' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsFieldPlayerItemShirt", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsFieldPlayerItemShirtHandler")]
			get {
				// IntPtr.Zero means "not looked up yet", and a resolved JNI method ID is never
				// zero. For example, the first read runs GetMethodID and then CallObjectMethod,
				// and each later read on the same wrapper runs only CallObjectMethod.
				if (id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsFieldPlayerItemShirt", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands ownership of
				// it to GetObject, which disposes of that reference after wrapping, so reading the
				// property many times does not pile up local references. The result is not cached,
				// and each read calls into Java again.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The runtime finds this method by the third argument of the Register attribute on the
		/// matching property getter, so the two names must stay identical. The two SuppressMessage
		/// attributes only silence trimming and AOT analyzer warnings for this method and change
		/// nothing at run time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsIconRedCardHandler ()
		{
			// The delegate is created on the first request and kept in a static field. Native code
			// keeps a pointer into it, so it must stay reachable as long as Java may call it, and
			// later requests get the same instance back.
			if (cb_getVelreviaStatsFootballLineupsIconRedCard == null)
				cb_getVelreviaStatsFootballLineupsIconRedCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconRedCard);
			return cb_getVelreviaStatsFootballLineupsIconRedCard;
		}

		/// <summary>
		/// Works in the opposite direction from the property below. Java calls it when the object
		/// behind native__this is a managed IColorResourceProvider, and the value comes from that
		/// object's own property rather than from a JNI call.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconRedCard (IntPtr jnienv, IntPtr native__this)
		{
			// The trailing ! only silences the compiler's nullable warning on the GetObject result
			// and adds no run-time check.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconRedCard);
		}

		/// <summary>
		/// Stays IntPtr.Zero until the getter below first runs, and the getter both tests it and
		/// fills it in.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconRedCard;
		/// <summary>
		/// Nothing in this getter catches a failure from the method lookup or from the Java call,
		/// so any such failure reaches whoever reads the property.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconRedCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconRedCard' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconRedCard", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconRedCardHandler")]
			get {
				// The name and descriptor must match the Java method exactly. "()" means no
				// parameters and the L…; part means an object of that class is returned. A
				// mismatch only shows up when the lookup fails on the first read, not at build
				// time.
				if (id_getVelreviaStatsFootballLineupsIconRedCard == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconRedCard = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconRedCard", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The ID comes from class_ref, not from the runtime class of Handle. Object calls
				// through JNI dispatch virtually, so the Java object's own implementation of the
				// getter runs.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconRedCard), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the naming rule used by every handler here: "Get", then the Java getter name
		/// with its first letter capitalised, then "Handler". This makes
		/// getVelreviaStatsFootballLineupsIconSubsIn become
		/// GetGetVelreviaStatsFootballLineupsIconSubsInHandler.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsIconSubsInHandler ()
		{
			// Casting to _JniMarshal_PP_L fixes the delegate to two pointer arguments and a
			// reference result, matching n_GetVelreviaStatsFootballLineupsIconSubsIn. A callback
			// with any other signature would not convert, and the build would fail.
			if (cb_getVelreviaStatsFootballLineupsIconSubsIn == null)
				cb_getVelreviaStatsFootballLineupsIconSubsIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconSubsIn);
			// The cached instance is returned on every call, so asking for the handler again
			// creates no new delegate.
			return cb_getVelreviaStatsFootballLineupsIconSubsIn;
		}

		/// <summary>
		/// Static because no invoker instance exists on this path. The target object is found again
		/// on each call from the reference that Java passes in.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconSubsIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the property here runs the managed implementation's getter. That is not
			// necessarily this invoker's JNI-backed getter, because __this is whatever object is
			// registered for the Java reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconSubsIn);
		}

		IntPtr id_getVelreviaStatsFootballLineupsIconSubsIn;
		/// <summary>
		/// Implements the interface member, so managed code that holds an IColorResourceProvider
		/// obtained from Java reaches Java through this getter.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconSubsIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconSubsIn' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconSubsIn", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconSubsInHandler")]
			get {
				// Only the first read on this wrapper pays for the lookup, and the stored ID is
				// used for every later CallObjectMethod on Handle.
				if (id_getVelreviaStatsFootballLineupsIconSubsIn == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconSubsIn = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconSubsIn", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconSubsIn), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetVelreviaStatsFootballLineupsIconSubsOut so it
		/// can be called from native code. The wrapped delegate, not the bare method group, is what
		/// gets cached and handed back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsIconSubsOutHandler ()
		{
			// The null check is what limits creation to the first request. Without the stored
			// field, every request would build a new delegate.
			if (cb_getVelreviaStatsFootballLineupsIconSubsOut == null)
				cb_getVelreviaStatsFootballLineupsIconSubsOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconSubsOut);
			return cb_getVelreviaStatsFootballLineupsIconSubsOut;
		}

		static IntPtr n_GetVelreviaStatsFootballLineupsIconSubsOut (IntPtr jnienv, IntPtr native__this)
		{
			// jnienv is used only for this lookup and is not stored. It is only valid on the
			// thread that Java used to make the call.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned IntPtr is the only way the value reaches Java. Returning a handle that
			// outlives this frame would need a global reference, which this method does not
			// create.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconSubsOut);
		}

		IntPtr id_getVelreviaStatsFootballLineupsIconSubsOut;
		/// <summary>
		/// Maps the Java getter getVelreviaStatsFootballLineupsIconSubsOut. The Java name is always
		/// "get" followed by the property name, which is the pattern a rename has to keep.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconSubsOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconSubsOut' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconSubsOut", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconSubsOutHandler")]
			get {
				// The descriptor string appears twice, in the Register attribute and in this
				// lookup, and both copies have to be changed together.
				if (id_getVelreviaStatsFootballLineupsIconSubsOut == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconSubsOut = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconSubsOut", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// GetObject is given the concrete type ColorKMM, so the returned Java reference is
				// wrapped as that managed type.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconSubsOut), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Adding a getter to this class takes four matching pieces: a handler method, an n_
		/// callback, an ID field and a property whose Register attribute names that handler. This
		/// block shows all four for getVelreviaStatsFootballLineupsIconYellowCard.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsIconYellowCardHandler ()
		{
			// The delegate is created lazily, so nothing is built for getters that Java never
			// calls on a managed implementation.
			if (cb_getVelreviaStatsFootballLineupsIconYellowCard == null)
				cb_getVelreviaStatsFootballLineupsIconYellowCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsIconYellowCard);
			return cb_getVelreviaStatsFootballLineupsIconYellowCard;
		}

		/// <summary>
		/// Reached only through the delegate cached by the handler above, never called directly
		/// from managed code.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsIconYellowCard (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes its this reference as native__this, and GetObject turns it back into the
			// managed object registered for that reference.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsIconYellowCard);
		}

		/// <summary>
		/// An instance field, so each invoker wrapper keeps its own copy of this ID.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballLineupsIconYellowCard;
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconYellowCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconYellowCard' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconYellowCard", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconYellowCardHandler")]
			get {
				// For example, two invoker objects over Java objects of the same class each run
				// GetMethodID once, on their first read of this property, and then each uses its
				// own stored ID.
				if (id_getVelreviaStatsFootballLineupsIconYellowCard == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsIconYellowCard = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsIconYellowCard", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Handle is the Java object this invoker wraps. Every read sends the call to that
				// object through the ID resolved above.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsIconYellowCard), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds the Java-facing delegate for getVelreviaStatsFootballLineupsInfoTeamPlaceholder.
		/// The runtime asks for it when a managed implementation has to answer that getter for
		/// Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsInfoTeamPlaceholderHandler ()
		{
			// The static cache field belongs to the class, not to any wrapper, so all instances
			// share one delegate per getter.
			if (cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder == null)
				cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsInfoTeamPlaceholder);
			return cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder;
		}

		/// <summary>
		/// The property read here runs managed code while Java waits on this native call. Its
		/// result becomes the return value of the Java getter.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsInfoTeamPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference created here belongs to Java's current frame, which frees it
			// when this call returns.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsInfoTeamPlaceholder);
		}

		IntPtr id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder;
		/// <summary>
		/// Returns a managed ColorKMM wrapper around the object that the Java getter returns.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsInfoTeamPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsInfoTeamPlaceholder' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsInfoTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsInfoTeamPlaceholderHandler")]
			get {
				// The lookup goes through the instance field, so a new invoker object starts at
				// IntPtr.Zero and looks the ID up again on its first read.
				if (id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsInfoTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The two ownership flags in this class point in opposite directions. The n_
				// callbacks use DoNotTransfer for a reference the JVM owns, and the property uses
				// TransferLocalRef for a reference that the call has just handed over.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsInfoTeamPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The handler is looked up by the name in the getter's Register attribute. Renaming this
		/// method without updating that string leaves Java with no delegate for
		/// getVelreviaStatsFootballLineupsInfoTitle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsInfoTitleHandler ()
		{
			// Creation happens only on the first request, when the static field is still null.
			if (cb_getVelreviaStatsFootballLineupsInfoTitle == null)
				cb_getVelreviaStatsFootballLineupsInfoTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsInfoTitle);
			return cb_getVelreviaStatsFootballLineupsInfoTitle;
		}

		/// <summary>
		/// Java supplies the two IntPtr arguments of _JniMarshal_PP_L: the environment pointer
		/// first and the target reference second.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsInfoTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value handed back is the managed property's result turned into a local JNI
			// reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsInfoTitle);
		}

		IntPtr id_getVelreviaStatsFootballLineupsInfoTitle;
		/// <summary>
		/// Managed callers see an ordinary property, but each read is a cross-runtime call into the
		/// Java object behind Handle.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsInfoTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsInfoTitle' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsInfoTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsInfoTitleHandler")]
			get {
				// The lookup is against class_ref with the fixed descriptor
				// "()Lcom/syrelor/resources/entity/ColorKMM;". The getter takes no arguments, so
				// CallObjectMethod below passes none.
				if (id_getVelreviaStatsFootballLineupsInfoTitle == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsInfoTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsInfoTitle", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// CallObjectMethod is given only the object and the method ID, which matches the
				// "()" empty parameter list in the descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsInfoTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The pattern repeats for getVelreviaStatsFootballLineupsInfoValue: a static cached
		/// delegate over a static n_ callback, handed out by name.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsInfoValueHandler ()
		{
			// Keeping the delegate in a static field stops the garbage collector from reclaiming
			// it while native code still holds its pointer.
			if (cb_getVelreviaStatsFootballLineupsInfoValue == null)
				cb_getVelreviaStatsFootballLineupsInfoValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsInfoValue);
			return cb_getVelreviaStatsFootballLineupsInfoValue;
		}

		/// <summary>
		/// Every n_ callback in this class has the same body except for the property it reads. Only
		/// that property name changes from one getter to the next.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsInfoValue (IntPtr jnienv, IntPtr native__this)
		{
			// The reference is looked up as IColorResourceProvider, so any managed type that
			// implements the interface can serve as __this.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsInfoValue);
		}

		IntPtr id_getVelreviaStatsFootballLineupsInfoValue;
		/// <summary>
		/// Maps getVelreviaStatsFootballLineupsInfoValue, which has no parameters.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsInfoValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsInfoValue' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsInfoValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsInfoValueHandler")]
			get {
				// If the method lookup throws, the ID stays IntPtr.Zero, and the next read tries
				// the lookup again.
				if (id_getVelreviaStatsFootballLineupsInfoValue == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsInfoValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsInfoValue", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The ColorKMM returned is a fresh call result each time; the getter keeps no copy
				// of it between reads.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsInfoValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java-facing delegate for getVelreviaStatsFootballLineupsPlayerItemExtra,
		/// created on the first request only.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsPlayerItemExtraHandler ()
		{
			// The delegate wraps n_GetVelreviaStatsFootballLineupsPlayerItemExtra, and the cast to
			// _JniMarshal_PP_L lets the compiler check its signature.
			if (cb_getVelreviaStatsFootballLineupsPlayerItemExtra == null)
				cb_getVelreviaStatsFootballLineupsPlayerItemExtra = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsPlayerItemExtra);
			return cb_getVelreviaStatsFootballLineupsPlayerItemExtra;
		}

		/// <summary>
		/// Runs only when Java calls the getter on an object backed by a managed implementation.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsPlayerItemExtra (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property is read once per Java call, and its result is turned into one new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsPlayerItemExtra);
		}

		IntPtr id_getVelreviaStatsFootballLineupsPlayerItemExtra;
		/// <summary>
		/// Counterpart of the n_ callback above. Managed code reaches Java through this property,
		/// and Java reaches managed code through that callback.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsPlayerItemExtra {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsPlayerItemExtra' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsPlayerItemExtra", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemExtraHandler")]
			get {
				// The ID is resolved lazily, so an invoker that never reads this property never
				// looks it up.
				if (id_getVelreviaStatsFootballLineupsPlayerItemExtra == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsPlayerItemExtra = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsPlayerItemExtra", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Ownership of the returned local reference moves to GetObject, so this getter
				// does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsPlayerItemExtra), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name must match the third Register argument on the PlayerItemName property below
		/// exactly, including case.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsPlayerItemNameHandler ()
		{
			// The first request builds the delegate and stores it, and every later request returns
			// the stored one.
			if (cb_getVelreviaStatsFootballLineupsPlayerItemName == null)
				cb_getVelreviaStatsFootballLineupsPlayerItemName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsPlayerItemName);
			return cb_getVelreviaStatsFootballLineupsPlayerItemName;
		}

		/// <summary>
		/// The environment pointer is passed straight through to GetObject, which needs it to
		/// resolve the reference.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsPlayerItemName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed getter's return value is what Java receives from
			// getVelreviaStatsFootballLineupsPlayerItemName.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsPlayerItemName);
		}

		IntPtr id_getVelreviaStatsFootballLineupsPlayerItemName;
		/// <summary>
		/// The getter needs class_ref and Handle: the first to resolve the method, the second to
		/// call it.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsPlayerItemName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsPlayerItemName' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsPlayerItemName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemNameHandler")]
			get {
				// A stored ID is only reused by this same wrapper; other wrappers resolve their
				// own.
				if (id_getVelreviaStatsFootballLineupsPlayerItemName == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsPlayerItemName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsPlayerItemName", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Each read makes one CallObjectMethod and builds one wrapper from the local
				// reference it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsPlayerItemName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getVelreviaStatsFootballLineupsPlayerItemShirt. It has the same shape as the
		/// other handlers but its own static cache field.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballLineupsPlayerItemShirtHandler ()
		{
			// Each getter has its own cache field, so creating this delegate leaves the delegates
			// of other getters untouched.
			if (cb_getVelreviaStatsFootballLineupsPlayerItemShirt == null)
				cb_getVelreviaStatsFootballLineupsPlayerItemShirt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsPlayerItemShirt);
			return cb_getVelreviaStatsFootballLineupsPlayerItemShirt;
		}

		/// <summary>
		/// Maps native__this back to the managed object and returns that object's
		/// VelreviaStatsFootballLineupsPlayerItemShirt value.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballLineupsPlayerItemShirt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballLineupsPlayerItemShirt);
		}

		IntPtr id_getVelreviaStatsFootballLineupsPlayerItemShirt;
		/// <summary>
		/// Maps getVelreviaStatsFootballLineupsPlayerItemShirt through the stored ID and the
		/// wrapped Handle.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsPlayerItemShirt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballLineupsPlayerItemShirt' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsPlayerItemShirt", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemShirtHandler")]
			get {
				// The name and descriptor strings here must match the Register attribute above, or
				// the lookup fails on the first read.
				if (id_getVelreviaStatsFootballLineupsPlayerItemShirt == IntPtr.Zero)
					id_getVelreviaStatsFootballLineupsPlayerItemShirt = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsPlayerItemShirt", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// The returned local reference is owned by GetObject from here on.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballLineupsPlayerItemShirt), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected. It is found
		/// by name through the Register attribute on the matching property.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelectedHandler ()
		{
			// The null check creates the delegate on the first request, and the static field keeps
			// it alive.
			if (cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected == null)
				cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected);
			return cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected;
		}

		/// <summary>
		/// Static callback for Java. It reads the managed implementation's property and returns it
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemKnockoutAggLoserSelected);
		}

		IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected;
		/// <summary>
		/// The getter is virtual in JNI terms, so whichever class the Java object belongs to
		/// decides the result.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutAggLoserSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelectedHandler")]
			get {
				// Lookup on the first read only; IntPtr.Zero means "not yet resolved".
				if (id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected == IntPtr.Zero)
					id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Wraps the result as ColorKMM and transfers the local reference so it is
				// released.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// For getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected, the same lazy,
		/// cached delegate creation as every handler here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselectedHandler ()
		{
			// Without the cache a new delegate would be built on every request, and only the last
			// one would stay reachable.
			if (cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected == null)
				cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected);
			return cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected;
		}

		/// <summary>
		/// The n_ prefix plus the capitalised Java getter name gives this method its name, which
		/// its handler refers to directly.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected);
		}

		IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected;
		/// <summary>
		/// The Register attribute on this getter ties it to its Java method and handler.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselectedHandler")]
			get {
				// The lookup runs once per wrapper, and later reads reuse the ID.
				if (id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected == IntPtr.Zero)
					id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// Because the local reference is transferred, this read leaves no extra reference
				// behind in the calling thread's frame.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getVelreviaStatsFootballStandingsItemKnockoutAggWinner; its name must match
		/// the property's Register attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutAggWinnerHandler ()
		{
			// Lazily creates the delegate over the matching n_ callback and stores it statically.
			if (cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner == null)
				cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutAggWinner);
			return cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner;
		}

		/// <summary>
		/// Called from Java; it resolves the managed target from native__this for each call.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutAggWinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the property value as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemKnockoutAggWinner);
		}

		IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner;
		/// <summary>
		/// Each read calls the Java getter on Handle. The result is not cached.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutAggWinner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballStandingsItemKnockoutAggWinner' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballStandingsItemKnockoutAggWinner", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggWinnerHandler")]
			get {
				// Uses class_ref and the no-argument descriptor to resolve the ID on the first
				// read.
				if (id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner == IntPtr.Zero)
					id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutAggWinner", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected. It is reached
		/// through the name in the property's Register attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelectedHandler ()
		{
			// Creates the delegate on the first request and keeps it in the static field.
			if (cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected == null)
				cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected);
			return cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected;
		}

		/// <summary>
		/// Java-to-managed callback that returns the managed implementation's LegLoserSelected
		/// value.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemKnockoutLegLoserSelected);
		}

		IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected;
		/// <summary>
		/// Managed-to-Java direction for the same getter.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutLegLoserSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelectedHandler")]
			get {
				// The ID lookup depends on the exact Java name and descriptor and runs on the
				// first read.
				if (id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected == IntPtr.Zero)
					id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected, with its
		/// own static cache field.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselectedHandler ()
		{
			// The delegate is built once, and the stored instance keeps native code's pointer
			// valid.
			if (cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected == null)
				cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected);
			return cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected;
		}

		/// <summary>
		/// Resolves the managed object without taking ownership of the reference, then reads its
		/// property.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected);
		}

		IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected;
		/// <summary>
		/// Reads LegLoserUnselected from the Java object behind Handle.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselectedHandler")]
			get {
				// The ID is stored per wrapper after the first read.
				if (id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected == IntPtr.Zero)
					id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getVelreviaStatsFootballStandingsItemKnockoutLegWinner, found by its exact
		/// name.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutLegWinnerHandler ()
		{
			// The null check on the static field makes sure the delegate is created only once.
			if (cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner == null)
				cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutLegWinner);
			return cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner;
		}

		/// <summary>
		/// Static Java-facing callback that returns the managed LegWinner value as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutLegWinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemKnockoutLegWinner);
		}

		IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner;
		/// <summary>
		/// Each read is one JNI call to getVelreviaStatsFootballStandingsItemKnockoutLegWinner on
		/// Handle.
		/// </summary>
		public global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutLegWinner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ColorResourceProvider']/method[@name='getVelreviaStatsFootballStandingsItemKnockoutLegWinner' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballStandingsItemKnockoutLegWinner", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegWinnerHandler")]
			get {
				// The lookup runs on the first read; a nonzero stored ID skips it on every later
				// read.
				if (id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner == IntPtr.Zero)
					id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutLegWinner", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getVelreviaStatsFootballStandingsItemRank; the cast checks that
		/// n_GetVelreviaStatsFootballStandingsItemRank has the two-pointer signature.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementation detail for Get/Set{Static}Field.")]
		static Delegate GetGetVelreviaStatsFootballStandingsItemRankHandler ()
		{
			// Creates the delegate when the static field is still null and reuses it after that.
			if (cb_getVelreviaStatsFootballStandingsItemRank == null)
				cb_getVelreviaStatsFootballStandingsItemRank = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemRank);
			return cb_getVelreviaStatsFootballStandingsItemRank;
		}

		/// <summary>
		/// Java-facing callback for getVelreviaStatsFootballStandingsItemRank, with the same
		/// ownership rules as the other n_ callbacks.
		/// </summary>
		static IntPtr n_GetVelreviaStatsFootballStandingsItemRank (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer again leaves native__this owned by the JVM.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Rank value from the managed implementation is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaStatsFootballStandingsItemRank);
		}
	}
}
