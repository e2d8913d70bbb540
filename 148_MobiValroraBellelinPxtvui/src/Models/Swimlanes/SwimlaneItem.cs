/*
 * Exposes a Java swimlane item object to C# as a managed peer whose members all forward across JNI
 * to the Java instance, so no property value is stored on the managed side. The shared _members
 * table resolves and caches the Java class and the method IDs that every call uses. Constructors
 * create the Java object first and then bind its handle to this wrapper. Each static n_ method,
 * reached through a lazily cached delegate, runs the reverse path, letting Java call the managed
 * property so that an override in a managed subclass is seen by Java code. Object values cross as
 * JNI references, so each path maps null to a zero handle and back, releases the local references
 * it creates, and keeps managed arguments alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;



/// <summary>
/// Binds this managed type to the Java class at the given JNI path; DoNotGenerateAcw tells the
/// build not to emit a Java wrapper class, so the Java class must already exist in the app.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem", DoNotGenerateAcw=true)]
public class SwimlaneItem : global::Java.Lang.Object
{
	/// <summary>
	/// Lookup table for the Java class and its methods, keyed by the "name.signature" strings used
	/// below; each ID is resolved on first use and reused afterwards, so a wrong string only fails
	/// when that member is first called.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem", typeof (SwimlaneItem));

	/// <summary>
	/// Raw handle of the Java class reference held by _members, for internal callers that need the
	/// jclass itself rather than an instance.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the shared table so the base Java.Lang.Object machinery resolves members against
	/// this Java class and not against a base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class that the base type uses as its threshold when it decides whether the instance's
	/// runtime class is this bound class or a subclass of it.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass; the base type compares it with GetType() to tell this
	/// class apart from managed subclasses, which affects how the virtual calls below are
	/// dispatched.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer states whether the
	/// wrapper takes over the given reference or leaves it with the caller.
	/// </summary>
	protected SwimlaneItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java object through its no-argument constructor, matching the "()V" signature,
	/// and binds it to this wrapper.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe SwimlaneItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// The handle is already set when the runtime is building this wrapper for a Java object
		// that already exists; returning here keeps a second Java object from being created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Allocates the Java object using the class that matches this runtime type, so a managed
		// subclass gets its own Java class, but does not run a Java constructor yet.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// TransferLocalRef makes the wrapper take ownership of the local reference from the
		// allocation and replace it with a longer-lived one, so the caller must not delete it.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the already bound object; it must come after SetHandle so
		// any calls Java makes back into managed code during construction find this wrapper.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Creates the Java object from an id string, a content type, a swimlane object and a display
	/// type; any argument may be null and reaches Java as null.
	/// </summary>
	[Register (".ctor", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "")]
	public unsafe SwimlaneItem (string? id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType? swimlaneContentType, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject? swimlaneObject, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? swimlaneDisplayType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V";

		// Same early exit as the no-argument constructor: a wrapper built around an existing Java
		// object skips creating a new one.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Copies the managed string into a new Java string as a local reference, which must be
		// freed once the constructor call is done.
		IntPtr native_id = JNIEnv.NewString (id);
		try {
			// Four JNI argument slots on the stack, one per constructor parameter, in the order of
			// the Java signature.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_id);
			// Managed objects are passed as their raw Java handles, and a null argument becomes a
			// zero handle, which Java receives as null.
			__args [1] = new JniArgumentValue ((swimlaneContentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneContentType).Handle);
			__args [2] = new JniArgumentValue ((swimlaneObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneObject).Handle);
			__args [3] = new JniArgumentValue ((swimlaneDisplayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneDisplayType).Handle);
			// Same allocate, bind, then construct order as the no-argument constructor, here with
			// the four arguments passed to the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Runs even if construction throws, so the local Java string never stays behind in the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (native_id);
			// Only raw handles went to Java, so these calls keep the managed wrappers reachable
			// until Java is done with them; without them a collection during the call could
			// release a handle still in use.
			global::System.GC.KeepAlive (swimlaneContentType);
			global::System.GC.KeepAlive (swimlaneObject);
			global::System.GC.KeepAlive (swimlaneDisplayType);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getId callback, created on first request and reused
	/// afterwards.
	/// </summary>
	static Delegate? cb_getId;
#pragma warning disable 0169
	/// <summary>
	/// Its name is given in the Register attribute on the Id getter; the runtime calls it when Java
	/// must route getId to a managed override, and it builds the delegate only once.
	/// </summary>
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
		return cb_getId;
	}

	/// <summary>
	/// Entry point Java calls for getId; native__this is the Java object, and the result is a new
	/// Java string reference handed back to Java, or zero when Id is null.
	/// </summary>
	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the reference to this belongs to the Java caller; the lookup
		// returns the wrapper already bound to that object, or creates one.
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Reads the possibly overridden managed Id, so an override in a subclass decides what Java
		// sees.
		return JNIEnv.NewString (__this.Id);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for the Java-to-managed setId callback, built once like the one above.
	/// </summary>
	static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetId_Ljava_lang_String_Handler ()
	{
		if (cb_setId_Ljava_lang_String_ == null)
			cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
		return cb_setId_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry point Java calls for setId; it turns the incoming Java string into a managed string
	/// and assigns it through the managed property.
	/// </summary>
	static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer leaves the Java caller's string reference untouched, and a null Java
		// string arrives as a null managed string.
		var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
		__this.Id = id;
	}
#pragma warning restore 0169

	/// <summary>
	/// Id string of the Java object, read and written through the Java getId and setId methods on
	/// each access; nothing is cached in C#.
	/// </summary>
	public virtual unsafe string? Id {
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			// Calls getId through the method table, dispatching virtually so the Java override
			// wins, and gets back a local reference to a Java string.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java string to a managed string and frees the local reference; a null
			// Java result gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
		set {
			const string __id = "setId.(Ljava/lang/String;)V";
			// Creates a Java copy of the value for the setId call; the managed string itself is
			// not passed to Java.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary Java string even if setId throws, so repeated assignments do
				// not pile up local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneContentType callback, created once on
	/// first request.
	/// </summary>
	static Delegate? cb_getSwimlaneContentType;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneContentTypeHandler ()
	{
		if (cb_getSwimlaneContentType == null)
			cb_getSwimlaneContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneContentType);
		return cb_getSwimlaneContentType;
	}

	/// <summary>
	/// Java calls this for getSwimlaneContentType on an object bound to a managed subclass; it
	/// returns the managed property's value to Java.
	/// </summary>
	static IntPtr n_GetSwimlaneContentType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Gives Java a new local reference to the content type's Java object, or zero when the
		// property is null.
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneContentType);
	}
#pragma warning restore 0169

	static Delegate? cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_;
#pragma warning disable 0169
	static Delegate GetSetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_Handler ()
	{
		if (cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_ == null)
			cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_);
		return cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_;
	}

	/// <summary>
	/// Java calls this for setSwimlaneContentType; it finds the wrappers for this and for the
	/// argument, then assigns through the managed property.
	/// </summary>
	static void n_SetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneContentType)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A zero handle from Java gives back null here, so a Java null reaches the managed setter
		// as null.
		var swimlaneContentType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (native_swimlaneContentType, JniHandleOwnership.DoNotTransfer)!;
		__this.SwimlaneContentType = swimlaneContentType;
	}
#pragma warning restore 0169

	/// <summary>
	/// Content type of the Java object, read and written through its getter and setter with no
	/// managed copy.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType? SwimlaneContentType {
		[Register ("getSwimlaneContentType", "()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;", "GetGetSwimlaneContentTypeHandler")]
		get {
			const string __id = "getSwimlaneContentType.()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns the managed wrapper for the Java result, reusing one already bound to the
			// same object, and frees the local reference.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setSwimlaneContentType", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;)V", "GetSetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_Handler")]
		set {
			const string __id = "setSwimlaneContentType.(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the value as its Java handle, with null sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the value's managed wrapper alive until the Java setter has returned,
				// since only its raw handle went to Java.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneDisplayType callback, built once.
	/// </summary>
	static Delegate? cb_getSwimlaneDisplayType;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneDisplayTypeHandler ()
	{
		if (cb_getSwimlaneDisplayType == null)
			cb_getSwimlaneDisplayType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneDisplayType);
		return cb_getSwimlaneDisplayType;
	}

	static IntPtr n_GetSwimlaneDisplayType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Hands Java a new local reference to the managed display type, or zero when it is null.
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneDisplayType);
	}
#pragma warning restore 0169

	static Delegate? cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
	static Delegate GetSetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
	{
		if (cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
			cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
		return cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
	}

	/// <summary>
	/// Java calls this for setSwimlaneDisplayType; a null Java argument is assigned to the managed
	/// property as null.
	/// </summary>
	static void n_SetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneDisplayType)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var swimlaneDisplayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_swimlaneDisplayType, JniHandleOwnership.DoNotTransfer)!;
		__this.SwimlaneDisplayType = swimlaneDisplayType;
	}
#pragma warning restore 0169

	/// <summary>
	/// Display type of the Java object, with the same get and set path as SwimlaneContentType.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? SwimlaneDisplayType {
		[Register ("getSwimlaneDisplayType", "()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;", "GetGetSwimlaneDisplayTypeHandler")]
		get {
			const string __id = "getSwimlaneDisplayType.()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setSwimlaneDisplayType", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetSetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		set {
			const string __id = "setSwimlaneDisplayType.(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for the parental control callback; it returns a bool, so no reference
	/// handling is involved.
	/// </summary>
	static Delegate? cb_getSwimlaneItemIsParentalControlBlocked;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneItemIsParentalControlBlockedHandler ()
	{
		if (cb_getSwimlaneItemIsParentalControlBlocked == null)
			cb_getSwimlaneItemIsParentalControlBlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSwimlaneItemIsParentalControlBlocked);
		return cb_getSwimlaneItemIsParentalControlBlocked;
	}

	/// <summary>
	/// Returns the managed property's value straight to Java as a JNI boolean.
	/// </summary>
	static bool n_GetSwimlaneItemIsParentalControlBlocked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.SwimlaneItemIsParentalControlBlocked;
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only flag taken from the Java getter on each read; there is no setter, so C# cannot
	/// change it here.
	/// </summary>
	public virtual unsafe bool SwimlaneItemIsParentalControlBlocked {
		[Register ("getSwimlaneItemIsParentalControlBlocked", "()Z", "GetGetSwimlaneItemIsParentalControlBlockedHandler")]
		get {
			const string __id = "getSwimlaneItemIsParentalControlBlocked.()Z";
			// Calls the Java method with the "()Z" signature, which returns a primitive boolean,
			// so there is no local reference to free.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObject callback, created once.
	/// </summary>
	static Delegate? cb_getSwimlaneObject;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectHandler ()
	{
		if (cb_getSwimlaneObject == null)
			cb_getSwimlaneObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObject);
		return cb_getSwimlaneObject;
	}

	/// <summary>
	/// Gives Java a local reference to the managed SwimlaneObject's Java peer, or zero when it is
	/// null.
	/// </summary>
	static IntPtr n_GetSwimlaneObject (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObject);
	}
#pragma warning restore 0169

	static Delegate? cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_;
#pragma warning disable 0169
	static Delegate GetSetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_Handler ()
	{
		if (cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_ == null)
			cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_);
		return cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_;
	}

	/// <summary>
	/// Java calls this for setSwimlaneObject; the argument's wrapper is looked up without taking
	/// over Java's reference and then assigned.
	/// </summary>
	static void n_SetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneObject)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var swimlaneObject = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject> (native_swimlaneObject, JniHandleOwnership.DoNotTransfer)!;
		__this.SwimlaneObject = swimlaneObject;
	}
#pragma warning restore 0169

	/// <summary>
	/// Underlying swimlane object of the Java item, read and written through the Java getter and
	/// setter; the typed SwimlaneObjectAs getters below are separate Java calls.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject? SwimlaneObject {
		[Register ("getSwimlaneObject", "()Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;", "GetGetSwimlaneObjectHandler")]
		get {
			const string __id = "getSwimlaneObject.()Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setSwimlaneObject", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;)V", "GetSetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_Handler")]
		set {
			const string __id = "setSwimlaneObject.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObjectAsAiring callback.
	/// </summary>
	static Delegate? cb_getSwimlaneObjectAsAiring;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectAsAiringHandler ()
	{
		if (cb_getSwimlaneObjectAsAiring == null)
			cb_getSwimlaneObjectAsAiring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObjectAsAiring);
		return cb_getSwimlaneObjectAsAiring;
	}

	static IntPtr n_GetSwimlaneObjectAsAiring (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObjectAsAiring);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only view that returns whatever the Java getSwimlaneObjectAsAiring method returns,
	/// wrapped as a managed Airing, or null for a Java null.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? SwimlaneObjectAsAiring {
		[Register ("getSwimlaneObjectAsAiring", "()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;", "GetGetSwimlaneObjectAsAiringHandler")]
		get {
			const string __id = "getSwimlaneObjectAsAiring.()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObjectAsChannel callback.
	/// </summary>
	static Delegate? cb_getSwimlaneObjectAsChannel;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectAsChannelHandler ()
	{
		if (cb_getSwimlaneObjectAsChannel == null)
			cb_getSwimlaneObjectAsChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObjectAsChannel);
		return cb_getSwimlaneObjectAsChannel;
	}

	static IntPtr n_GetSwimlaneObjectAsChannel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObjectAsChannel);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only view that returns the result of the Java getSwimlaneObjectAsChannel method as a
	/// managed Channel, or null for a Java null.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel? SwimlaneObjectAsChannel {
		[Register ("getSwimlaneObjectAsChannel", "()Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;", "GetGetSwimlaneObjectAsChannelHandler")]
		get {
			const string __id = "getSwimlaneObjectAsChannel.()Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObjectAsNodeItem callback.
	/// </summary>
	static Delegate? cb_getSwimlaneObjectAsNodeItem;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectAsNodeItemHandler ()
	{
		if (cb_getSwimlaneObjectAsNodeItem == null)
			cb_getSwimlaneObjectAsNodeItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObjectAsNodeItem);
		return cb_getSwimlaneObjectAsNodeItem;
	}

	static IntPtr n_GetSwimlaneObjectAsNodeItem (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObjectAsNodeItem);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only view that returns the result of the Java getSwimlaneObjectAsNodeItem method as a
	/// managed NodeItem, or null for a Java null.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent.NodeItem? SwimlaneObjectAsNodeItem {
		[Register ("getSwimlaneObjectAsNodeItem", "()Lmobi/valrora/bellelin/pxtvui/models/digitalcontent/NodeItem;", "GetGetSwimlaneObjectAsNodeItemHandler")]
		get {
			const string __id = "getSwimlaneObjectAsNodeItem.()Lmobi/valrora/bellelin/pxtvui/models/digitalcontent/NodeItem;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent.NodeItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObjectAsProgram callback.
	/// </summary>
	static Delegate? cb_getSwimlaneObjectAsProgram;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectAsProgramHandler ()
	{
		if (cb_getSwimlaneObjectAsProgram == null)
			cb_getSwimlaneObjectAsProgram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObjectAsProgram);
		return cb_getSwimlaneObjectAsProgram;
	}

	static IntPtr n_GetSwimlaneObjectAsProgram (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObjectAsProgram);
	}
#pragma warning restore 0169

	/// <summary>
	/// The Java method returns the Java Program class, which is bound in C# as UiProgram, so the
	/// managed type name differs from the one in the signature string.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram? SwimlaneObjectAsProgram {
		[Register ("getSwimlaneObjectAsProgram", "()Lmobi/valrora/bellelin/pxtvui/models/program/Program;", "GetGetSwimlaneObjectAsProgramHandler")]
		get {
			const string __id = "getSwimlaneObjectAsProgram.()Lmobi/valrora/bellelin/pxtvui/models/program/Program;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObjectAsRecording callback.
	/// </summary>
	static Delegate? cb_getSwimlaneObjectAsRecording;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectAsRecordingHandler ()
	{
		if (cb_getSwimlaneObjectAsRecording == null)
			cb_getSwimlaneObjectAsRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObjectAsRecording);
		return cb_getSwimlaneObjectAsRecording;
	}

	static IntPtr n_GetSwimlaneObjectAsRecording (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObjectAsRecording);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only view that returns the result of the Java getSwimlaneObjectAsRecording method as a
	/// managed Recording, or null for a Java null.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? SwimlaneObjectAsRecording {
		[Register ("getSwimlaneObjectAsRecording", "()Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;", "GetGetSwimlaneObjectAsRecordingHandler")]
		get {
			const string __id = "getSwimlaneObjectAsRecording.()Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObjectAsSeries callback.
	/// </summary>
	static Delegate? cb_getSwimlaneObjectAsSeries;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectAsSeriesHandler ()
	{
		if (cb_getSwimlaneObjectAsSeries == null)
			cb_getSwimlaneObjectAsSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObjectAsSeries);
		return cb_getSwimlaneObjectAsSeries;
	}

	static IntPtr n_GetSwimlaneObjectAsSeries (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObjectAsSeries);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only view that returns the result of the Java getSwimlaneObjectAsSeries method as a
	/// managed Series, or null for a Java null.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series? SwimlaneObjectAsSeries {
		[Register ("getSwimlaneObjectAsSeries", "()Lmobi/valrora/bellelin/pxtvui/models/series/Series;", "GetGetSwimlaneObjectAsSeriesHandler")]
		get {
			const string __id = "getSwimlaneObjectAsSeries.()Lmobi/valrora/bellelin/pxtvui/models/series/Series;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getSwimlaneObjectAsVod callback, the last of the
	/// typed views.
	/// </summary>
	static Delegate? cb_getSwimlaneObjectAsVod;
#pragma warning disable 0169
	static Delegate GetGetSwimlaneObjectAsVodHandler ()
	{
		if (cb_getSwimlaneObjectAsVod == null)
			cb_getSwimlaneObjectAsVod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwimlaneObjectAsVod);
		return cb_getSwimlaneObjectAsVod;
	}

	static IntPtr n_GetSwimlaneObjectAsVod (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SwimlaneObjectAsVod);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only view that returns the result of the Java getSwimlaneObjectAsVod method as a
	/// managed Vod; like the other typed views, how it relates to SwimlaneObject is decided on the
	/// Java side.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod? SwimlaneObjectAsVod {
		[Register ("getSwimlaneObjectAsVod", "()Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;", "GetGetSwimlaneObjectAsVodHandler")]
		get {
			const string __id = "getSwimlaneObjectAsVod.()Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
