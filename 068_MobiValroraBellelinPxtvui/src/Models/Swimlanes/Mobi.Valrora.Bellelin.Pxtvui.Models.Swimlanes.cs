/*
 * Bridges the Java class mobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem into .NET.
 * Each property getter and setter forwards to the Java method named in its Register attribute
 * through the shared _members table, converting strings and object handles on the way. In the
 * other direction, each static connector builds a delegate once and caches it in a static field;
 * the runtime uses it when Java calls one of these methods on an object whose managed type
 * overrides the property, and the matching n_ method finds the managed peer and runs the C#
 * property. Four properties can be written (Id, content type, display type and object); the
 * parental-control flag and the six typed views are read-only. Constructors create the Java object
 * first and then bind this managed wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes {

	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem
	/// </java-name>
	[Register ("mobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem", DoNotGenerateAcw=true)]
	public class SwimlaneItem : global::Java.Lang.Object {

		/// <summary>
		/// Caches the delegate for getId so it is built once; it stays null until GetGetIdHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Id getter's Register attribute. The runtime finds it by that
		/// name, so no C# code calls it, and the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			// There is no lock here. Two threads racing through this check may each build a
			// delegate, and the later assignment is kept; both delegates wrap n_GetId.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point for Java calls to getId on a managed subclass. It resolves the managed peer
		/// of the Java object, reads the C# Id, which may be overridden, and returns it as a new
		/// Java string local reference for JNI to hand back to the Java caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the JNI call frame; taking
			// ownership would delete a reference this method does not own.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setId connector, built on first request like cb_getId.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the new id. It turns the Java string into a .NET string without
		/// taking ownership of native_id, then assigns through the C# setter so any override sees
		/// the value.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string gives a null id.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// Binds this getter to Java getId. The signature ()Ljava/lang/String; means no
			// parameters and a String result; the third argument names the connector above.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// The member key is the Java method name, a dot, and then the JNI signature;
				// _members uses it to look up and cache the method ID.
				const string __id = "getId.()Ljava/lang/String;";
				// Calls the Java method virtually, so a Java subclass override of getId runs; the
				// result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the local reference after copying the
				// characters, so no reference is left behind per call; a null result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// (Ljava/lang/String;)V means one String parameter and a void result.
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// NewString returns a local reference this setter owns, which is why the finally
				// block below deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot for the one Java parameter, allocated on the stack so it
					// needs no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so repeated sets do not build up local
					// references, which JNI limits per frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSwimlaneContentType connector.
		/// </summary>
		static Delegate cb_getSwimlaneContentType;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneContentTypeHandler ()
		{
			if (cb_getSwimlaneContentType == null)
				cb_getSwimlaneContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneContentType);
			return cb_getSwimlaneContentType;
		}

		/// <summary>
		/// Returns the content type as a fresh local reference to the Java object behind the
		/// managed value, or a zero handle when the property is null.
		/// </summary>
		static IntPtr n_GetSwimlaneContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneContentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSwimlaneContentType connector.
		/// </summary>
		static Delegate cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_;
#pragma warning disable 0169
		static Delegate GetSetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_Handler ()
		{
			if (cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_ == null)
				cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_);
			return cb_setSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_;
		}

		/// <summary>
		/// Called from Java with a content type object; it wraps the handle and assigns through the
		/// C# setter.
		/// </summary>
		static void n_SetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneContentType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handle is borrowed, so GetObject wraps it without taking ownership; if
			// a managed wrapper is already registered for that Java object, that wrapper is
			// returned.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType swimlaneContentType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (native_swimlaneContentType, JniHandleOwnership.DoNotTransfer);
			__this.SwimlaneContentType = swimlaneContentType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneContentType' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType SwimlaneContentType {
			// The signature returns the Java enum class
			// mobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType and takes no parameters.
			[Register ("getSwimlaneContentType", "()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;", "GetGetSwimlaneContentTypeHandler")]
			get {
				const string __id = "getSwimlaneContentType.()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object as the bound enum type and takes over its local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSwimlaneContentType", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;)V", "GetSetSwimlaneContentType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneContentType_Handler")]
			set {
				const string __id = "setSwimlaneContentType.(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;)V";
				// No local reference is created here; the try block exists only so GC.KeepAlive
				// always runs.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns. Without it, the collector
					// could finalize the wrapper and release the handle that was just passed to
					// Java.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSwimlaneDisplayType connector.
		/// </summary>
		static Delegate cb_getSwimlaneDisplayType;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneDisplayTypeHandler ()
		{
			if (cb_getSwimlaneDisplayType == null)
				cb_getSwimlaneDisplayType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneDisplayType);
			return cb_getSwimlaneDisplayType;
		}

		/// <summary>
		/// Same shape as n_GetSwimlaneContentType: the managed display type becomes a new local
		/// reference, or zero for null.
		/// </summary>
		static IntPtr n_GetSwimlaneDisplayType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneDisplayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSwimlaneDisplayType connector.
		/// </summary>
		static Delegate cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		static Delegate GetSetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
				cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_setSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Called from Java with a display type object, which is wrapped without taking ownership
		/// and stored through the C# setter.
		/// </summary>
		static void n_SetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneDisplayType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType swimlaneDisplayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_swimlaneDisplayType, JniHandleOwnership.DoNotTransfer);
			__this.SwimlaneDisplayType = swimlaneDisplayType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneDisplayType' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType SwimlaneDisplayType {
			// Binds the getter to Java getSwimlaneDisplayType, which returns the display type enum
			// class.
			[Register ("getSwimlaneDisplayType", "()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;", "GetGetSwimlaneDisplayTypeHandler")]
			get {
				const string __id = "getSwimlaneDisplayType.()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is taken over by the wrapper; a null result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSwimlaneDisplayType", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetSetSwimlaneDisplayType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
			set {
				const string __id = "setSwimlaneDisplayType.(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle; otherwise the handle of the Java object behind
					// value is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive through the Java call, for the same reason as the content
					// type setter.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the flag getter. No setter is bound for this flag, so it is read-only
		/// from C#.
		/// </summary>
		static Delegate cb_getSwimlaneItemIsParentalControlBlocked;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneItemIsParentalControlBlockedHandler ()
		{
			if (cb_getSwimlaneItemIsParentalControlBlocked == null)
				cb_getSwimlaneItemIsParentalControlBlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSwimlaneItemIsParentalControlBlocked);
			return cb_getSwimlaneItemIsParentalControlBlocked;
		}

		/// <summary>
		/// Returns bool directly. Booleans cross JNI as values, so there is no reference to create
		/// or free.
		/// </summary>
		static bool n_GetSwimlaneItemIsParentalControlBlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwimlaneItemIsParentalControlBlocked;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneItemIsParentalControlBlocked' and count(parameter)=0]"
		public virtual unsafe bool SwimlaneItemIsParentalControlBlocked {
			// ()Z means no parameters and a boolean result.
			[Register ("getSwimlaneItemIsParentalControlBlocked", "()Z", "GetGetSwimlaneItemIsParentalControlBlockedHandler")]
			get {
				const string __id = "getSwimlaneItemIsParentalControlBlocked.()Z";
				// InvokeVirtualBooleanMethod returns the value itself rather than a reference, so
				// it is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getSwimlaneObject connector.
		/// </summary>
		static Delegate cb_getSwimlaneObject;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneObjectHandler ()
		{
			if (cb_getSwimlaneObject == null)
				cb_getSwimlaneObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneObject);
			return cb_getSwimlaneObject;
		}

		/// <summary>
		/// Hands Java a new local reference to the Java object behind the managed SwimlaneObject,
		/// or zero when it is null.
		/// </summary>
		static IntPtr n_GetSwimlaneObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneObject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSwimlaneObject connector.
		/// </summary>
		static Delegate cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_;
#pragma warning disable 0169
		static Delegate GetSetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_Handler ()
		{
			if (cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_ == null)
				cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_);
			return cb_setSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_;
		}

		/// <summary>
		/// Wraps the incoming Java SwimlaneObject without owning its handle and stores it through
		/// the C# setter.
		/// </summary>
		static void n_SetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneObject)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject swimlaneObject = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject> (native_swimlaneObject, JniHandleOwnership.DoNotTransfer);
			__this.SwimlaneObject = swimlaneObject;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneObject' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject SwimlaneObject {
			// The Java return type is the SwimlaneObject class in the same package as this class.
			[Register ("getSwimlaneObject", "()Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;", "GetGetSwimlaneObjectHandler")]
			get {
				const string __id = "getSwimlaneObject.()Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as SwimlaneObject and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSwimlaneObject", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;)V", "GetSetSwimlaneObject_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneObject_Handler")]
			set {
				const string __id = "setSwimlaneObject.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As in the other object setters, a null value is sent to Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The six getters from here down share one pattern: each reads a differently typed view
		/// from Java and has no setter, so only getter connectors exist for them.
		/// </summary>
		static Delegate cb_getSwimlaneobjectAsAring;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneobjectAsAringHandler ()
		{
			if (cb_getSwimlaneobjectAsAring == null)
				cb_getSwimlaneobjectAsAring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneobjectAsAring);
			return cb_getSwimlaneobjectAsAring;
		}

		/// <summary>
		/// Returns a local reference to the Airing behind the managed property, or zero for null.
		/// </summary>
		static IntPtr n_GetSwimlaneobjectAsAring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneobjectAsAring);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneobjectAsAring' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing SwimlaneobjectAsAring {
			// The Java method returns mobi/valrora/bellelin/pxtvui/models/airing/Airing and takes
			// no parameters.
			[Register ("getSwimlaneobjectAsAring", "()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;", "GetGetSwimlaneobjectAsAringHandler")]
			get {
				const string __id = "getSwimlaneobjectAsAring.()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the result as Airing. This getter does no type check of its own,
				// so what comes back is whatever the Java method returns.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the channel view getter.
		/// </summary>
		static Delegate cb_getSwimlaneobjectAsChannel;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneobjectAsChannelHandler ()
		{
			if (cb_getSwimlaneobjectAsChannel == null)
				cb_getSwimlaneobjectAsChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneobjectAsChannel);
			return cb_getSwimlaneobjectAsChannel;
		}

		/// <summary>
		/// Returns a local reference for the managed Channel, or zero for null.
		/// </summary>
		static IntPtr n_GetSwimlaneobjectAsChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneobjectAsChannel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneobjectAsChannel' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel SwimlaneobjectAsChannel {
			// The Java return type is the Channel class in models/channel.
			[Register ("getSwimlaneobjectAsChannel", "()Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;", "GetGetSwimlaneobjectAsChannelHandler")]
			get {
				const string __id = "getSwimlaneobjectAsChannel.()Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as Channel.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the program view getter.
		/// </summary>
		static Delegate cb_getSwimlaneobjectAsProgram;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneobjectAsProgramHandler ()
		{
			if (cb_getSwimlaneobjectAsProgram == null)
				cb_getSwimlaneobjectAsProgram = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneobjectAsProgram);
			return cb_getSwimlaneobjectAsProgram;
		}

		/// <summary>
		/// Returns a local reference for the managed program view, or zero for null.
		/// </summary>
		static IntPtr n_GetSwimlaneobjectAsProgram (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneobjectAsProgram);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneobjectAsProgram' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram SwimlaneobjectAsProgram {
			// The Java return type is Program in models/program, while the managed property type
			// is UiProgram. The signature string must keep the Java name, or the method lookup
			// fails.
			[Register ("getSwimlaneobjectAsProgram", "()Lmobi/valrora/bellelin/pxtvui/models/program/Program;", "GetGetSwimlaneobjectAsProgramHandler")]
			get {
				const string __id = "getSwimlaneobjectAsProgram.()Lmobi/valrora/bellelin/pxtvui/models/program/Program;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java Program object is wrapped under its managed type UiProgram.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the recording view getter.
		/// </summary>
		static Delegate cb_getSwimlaneobjectAsRecording;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneobjectAsRecordingHandler ()
		{
			if (cb_getSwimlaneobjectAsRecording == null)
				cb_getSwimlaneobjectAsRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneobjectAsRecording);
			return cb_getSwimlaneobjectAsRecording;
		}

		/// <summary>
		/// Returns a local reference for the managed Recording, or zero for null.
		/// </summary>
		static IntPtr n_GetSwimlaneobjectAsRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneobjectAsRecording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneobjectAsRecording' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording SwimlaneobjectAsRecording {
			// The Java return type is the Recording class in models/recording.
			[Register ("getSwimlaneobjectAsRecording", "()Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;", "GetGetSwimlaneobjectAsRecordingHandler")]
			get {
				const string __id = "getSwimlaneobjectAsRecording.()Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as Recording.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the series view getter.
		/// </summary>
		static Delegate cb_getSwimlaneobjectAsSeries;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneobjectAsSeriesHandler ()
		{
			if (cb_getSwimlaneobjectAsSeries == null)
				cb_getSwimlaneobjectAsSeries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneobjectAsSeries);
			return cb_getSwimlaneobjectAsSeries;
		}

		/// <summary>
		/// Returns a local reference for the managed Series, or zero for null.
		/// </summary>
		static IntPtr n_GetSwimlaneobjectAsSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneobjectAsSeries);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneobjectAsSeries' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series SwimlaneobjectAsSeries {
			// The Java return type is the Series class in models/series.
			[Register ("getSwimlaneobjectAsSeries", "()Lmobi/valrora/bellelin/pxtvui/models/series/Series;", "GetGetSwimlaneobjectAsSeriesHandler")]
			get {
				const string __id = "getSwimlaneobjectAsSeries.()Lmobi/valrora/bellelin/pxtvui/models/series/Series;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as Series.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the video on demand view getter.
		/// </summary>
		static Delegate cb_getSwimlaneobjectAsVod;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneobjectAsVodHandler ()
		{
			if (cb_getSwimlaneobjectAsVod == null)
				cb_getSwimlaneobjectAsVod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneobjectAsVod);
			return cb_getSwimlaneobjectAsVod;
		}

		/// <summary>
		/// Returns a local reference for the managed Vod, or zero for null.
		/// </summary>
		static IntPtr n_GetSwimlaneobjectAsVod (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneobjectAsVod);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/method[@name='getSwimlaneobjectAsVod' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod SwimlaneobjectAsVod {
			// The Java return type is the Vod class in models/vod.
			[Register ("getSwimlaneobjectAsVod", "()Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;", "GetGetSwimlaneobjectAsVodHandler")]
			get {
				const string __id = "getSwimlaneobjectAsVod.()Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as Vod.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One shared table for the class. It ties the Java class name to this managed type and
		/// caches the class reference and the method IDs looked up by the member keys above. Static
		/// initialization sets it before any property or constructor uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem", typeof (SwimlaneItem));
		/// <summary>
		/// JNI handle of the Java class; new hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this table, so its own members resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class handle of this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the managed type registered in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference. The runtime uses this constructor when GetObject builds a
		/// SwimlaneItem wrapper.
		/// </summary>
		protected SwimlaneItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/constructor[@name='SwimlaneItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SwimlaneItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java object was created first and this
			// constructor runs during activation; a second Java object must not be created then.
			if (Handle != IntPtr.Zero)
				return;

			// ()V is the JNI form of a constructor with no parameters.
			const string __id = "()V";
			// Creation is split into two steps. StartCreateInstance makes the Java object for
			// GetType(), which may be a subclass, SetHandle binds this wrapper to it, and
			// FinishCreateInstance completes construction, so SetHandle must come between the two.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef: the wrapper takes over the local reference returned by
			// StartCreateInstance.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='SwimlaneItem']/constructor[@name='SwimlaneItem' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneContentType'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneObject'] and parameter[4][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register (".ctor", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "")]
		public unsafe SwimlaneItem (string id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType swimlaneContentType, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject swimlaneObject, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType swimlaneDisplayType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation check as the default constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try block, so a failure here leaves nothing to free.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Four slots match the four Java parameters in signature order: id, content type,
				// object and display type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				// Each object argument passes its Java handle, or a zero handle (Java null) when
				// the argument is null.
				__args [1] = new JniArgumentValue ((swimlaneContentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneContentType).Handle);
				__args [2] = new JniArgumentValue ((swimlaneObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneObject).Handle);
				__args [3] = new JniArgumentValue ((swimlaneDisplayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneDisplayType).Handle);
				// Must match the signature in the Register attribute above, or the Java
				// constructor lookup fails.
				var __id = "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V";
				// Both creation steps receive the same argument array.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the id string and keeps the three wrappers alive until both creation steps
				// have finished, even if one of them throws.
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (swimlaneContentType);
				GC.KeepAlive (swimlaneObject);
				GC.KeepAlive (swimlaneDisplayType);
			}
		}

	}
}
