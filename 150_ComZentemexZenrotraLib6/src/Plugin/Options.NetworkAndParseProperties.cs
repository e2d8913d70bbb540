/*
 * Exposes a Java options object's getter/setter pairs as virtual C# properties, with traffic in
 * both directions. When C# reads or writes a property, the call goes to the Java method through
 * _members.InstanceMethods, looked up by a "name.signature" key. When Java calls one of those
 * methods on an object whose class overrides the property, the static n_* callbacks find the
 * managed peer and forward to the property. Each Get*Handler method is named in a Register
 * attribute. It builds its callback delegate once, on first request, and caches it in a static
 * cb_* field. Every string and list crossing the boundary is copied or wrapped, and each local JNI
 * reference is released by whichever side the ownership flag says owns it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	public partial class Options : Java.Lang.Object {
		/// <summary>
		/// Java-to-managed callback for isHttpSecure. GetObject resolves the C# peer with
		/// DoNotTransfer because native__this belongs to the JNI caller and must not be released
		/// here. Reading the virtual property means a subclass override answers Java's call.
		/// </summary>
		static bool n_IsHttpSecure (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HttpSecure;
		}

		/// <summary>
		/// Handler named in the setter's Register attribute. The delegate is created only while
		/// cb_setHttpSecure_Z is null, so every later request returns the same cached instance. The
		/// _JniMarshal_PPZ_V shape matches the callback: two pointers, one boolean, no return
		/// value.
		/// </summary>
		static Delegate GetSetHttpSecure_ZHandler () {
			if (cb_setHttpSecure_Z == null)
				cb_setHttpSecure_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetHttpSecure_Z));
			return cb_setHttpSecure_Z;
		}

		/// <summary>
		/// Receives the boolean already converted from the JNI jboolean and assigns it through the
		/// virtual setter, so an override's logic runs for calls that start in Java.
		/// </summary>
		static void n_SetHttpSecure_Z (IntPtr jnienv, IntPtr native__this, bool value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HttpSecure = value;
		}

		/// <summary>
		/// Virtual so a subclass can override it. Overrides are reached from Java through the n_
		/// callbacks above. The signature ()Z means no arguments and a boolean result, and (Z)V
		/// means one boolean argument and no result.
		/// </summary>
		public virtual unsafe bool HttpSecure {
			[Register ("isHttpSecure", "()Z", "GetIsHttpSecureHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isHttpSecure.()Z", this, null);
			}
			[Register ("setHttpSecure", "(Z)V", "GetSetHttpSecure_ZHandler")]
			set {
				// A one-slot argument array on the stack avoids a heap allocation. It only needs
				// to live for this call because the boolean is passed by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHttpSecure.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's getLinkedViewId. _JniMarshal_PP_L describes two pointer
		/// arguments and an object-reference result.
		/// </summary>
		static Delegate GetGetLinkedViewIdHandler () {
			if (cb_getLinkedViewId == null)
				cb_getLinkedViewId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLinkedViewId));
			return cb_getLinkedViewId;
		}

		/// <summary>
		/// Builds a new Java string from the managed value and hands its local reference back as
		/// the JNI return value, so Java receives a string object rather than a managed pointer.
		/// </summary>
		static IntPtr n_GetLinkedViewId (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LinkedViewId);
		}

		static Delegate GetSetLinkedViewId_Ljava_lang_String_Handler () {
			if (cb_setLinkedViewId_Ljava_lang_String_ == null)
				cb_setLinkedViewId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLinkedViewId_Ljava_lang_String_));
			return cb_setLinkedViewId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_value is the Java string argument. It is read with DoNotTransfer because the JNI
		/// caller still owns that reference.
		/// </summary>
		static void n_SetLinkedViewId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string, so the property setter
			// never holds the raw JNI handle.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.LinkedViewId = value;
		}

		public virtual unsafe string LinkedViewId {
			[Register ("getLinkedViewId", "()Ljava/lang/String;", "GetGetLinkedViewIdHandler")]
			get {
				// Invokes the Java getter virtually, so a Java-side override is honoured. The
				// result is a local reference that must be released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLinkedViewId.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString take over the returned local reference and free
				// it after copying. Without it, each read would leave a local reference behind in
				// the JNI frame.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLinkedViewId", "(Ljava/lang/String;)V", "GetSetLinkedViewId_Ljava_lang_String_Handler")]
			set {
				// Creates a local reference to a new Java string that mirrors the managed value,
				// for use as the single call argument.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally ensures the local reference is deleted even if the Java setter
				// throws. Repeated sets would otherwise keep adding to the thread's limited JNI
				// local reference table.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLinkedViewId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for getNetworkConnectionType. It follows the same lazy
		/// create-once rule as the other handlers.
		/// </summary>
		static Delegate GetGetNetworkConnectionTypeHandler () {
			if (cb_getNetworkConnectionType == null)
				cb_getNetworkConnectionType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNetworkConnectionType));
			return cb_getNetworkConnectionType;
		}

		/// <summary>
		/// Returns a fresh Java string local reference built from the managed NetworkConnectionType
		/// value.
		/// </summary>
		static IntPtr n_GetNetworkConnectionType (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkConnectionType);
		}

		static Delegate GetSetNetworkConnectionType_Ljava_lang_String_Handler () {
			if (cb_setNetworkConnectionType_Ljava_lang_String_ == null)
				cb_setNetworkConnectionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNetworkConnectionType_Ljava_lang_String_));
			return cb_setNetworkConnectionType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into managed form without taking ownership of the
		/// handle, then routes it through the virtual setter.
		/// </summary>
		static void n_SetNetworkConnectionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.NetworkConnectionType = value;
		}

		/// <summary>
		/// A string property with the same conversion rules as LinkedViewId. Reads copy and then
		/// free the returned reference, and writes create a temporary Java string and delete it
		/// afterwards.
		/// </summary>
		public virtual unsafe string NetworkConnectionType {
			[Register ("getNetworkConnectionType", "()Ljava/lang/String;", "GetGetNetworkConnectionTypeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkConnectionType.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNetworkConnectionType", "(Ljava/lang/String;)V", "GetSetNetworkConnectionType_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string exists only for the duration of the
				// setNetworkConnectionType call. The finally block below removes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkConnectionType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate Java uses for getNetworkIP.
		/// </summary>
		static Delegate GetGetNetworkIPHandler () {
			if (cb_getNetworkIP == null)
				cb_getNetworkIP = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNetworkIP));
			return cb_getNetworkIP;
		}

		/// <summary>
		/// Converts the managed NetworkIP value into a new Java string local reference returned to
		/// the JNI caller.
		/// </summary>
		static IntPtr n_GetNetworkIP (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkIP);
		}

		static Delegate GetSetNetworkIP_Ljava_lang_String_Handler () {
			if (cb_setNetworkIP_Ljava_lang_String_ == null)
				cb_setNetworkIP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNetworkIP_Ljava_lang_String_));
			return cb_setNetworkIP_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setNetworkIP argument, copied into a managed string, to the virtual
		/// property. Ownership of native_value stays with Java.
		/// </summary>
		static void n_SetNetworkIP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.NetworkIP = value;
		}

		/// <summary>
		/// A string property bound to getNetworkIP and setNetworkIP. Values are copied across the
		/// boundary in each direction, so a returned string does not track later Java-side changes.
		/// </summary>
		public virtual unsafe string NetworkIP {
			[Register ("getNetworkIP", "()Ljava/lang/String;", "GetGetNetworkIPHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkIP.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNetworkIP", "(Ljava/lang/String;)V", "GetSetNetworkIP_Ljava_lang_String_Handler")]
			set {
				// Local reference for the argument. It is released in the finally block after the
				// Java setter returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkIP.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for getNetworkIsp.
		/// </summary>
		static Delegate GetGetNetworkIspHandler () {
			if (cb_getNetworkIsp == null)
				cb_getNetworkIsp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNetworkIsp));
			return cb_getNetworkIsp;
		}

		/// <summary>
		/// Returns the managed NetworkIsp value as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetNetworkIsp (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkIsp);
		}

		static Delegate GetSetNetworkIsp_Ljava_lang_String_Handler () {
			if (cb_setNetworkIsp_Ljava_lang_String_ == null)
				cb_setNetworkIsp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNetworkIsp_Ljava_lang_String_));
			return cb_setNetworkIsp_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and assigns it through the virtual NetworkIsp setter.
		/// </summary>
		static void n_SetNetworkIsp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.NetworkIsp = value;
		}

		/// <summary>
		/// A string property mapped to getNetworkIsp and setNetworkIsp, using the same
		/// copy-and-release pattern as the other string properties here.
		/// </summary>
		public virtual unsafe string NetworkIsp {
			[Register ("getNetworkIsp", "()Ljava/lang/String;", "GetGetNetworkIspHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkIsp.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNetworkIsp", "(Ljava/lang/String;)V", "GetSetNetworkIsp_Ljava_lang_String_Handler")]
			set {
				// Argument reference created here and deleted in finally, so no local reference
				// outlives the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkIsp.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java's isOffline. The PP_Z shape takes two pointers and returns
		/// a boolean.
		/// </summary>
		static Delegate GetIsOfflineHandler () {
			if (cb_isOffline == null)
				cb_isOffline = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsOffline));
			return cb_isOffline;
		}

		/// <summary>
		/// Lets a C# override of Offline answer Java's isOffline call on the same object.
		/// </summary>
		static bool n_IsOffline (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Offline;
		}

		static Delegate GetSetOffline_ZHandler () {
			if (cb_setOffline_Z == null)
				cb_setOffline_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetOffline_Z));
			return cb_setOffline_Z;
		}

		/// <summary>
		/// Forwards Java's setOffline argument to the virtual property setter.
		/// </summary>
		static void n_SetOffline_Z (IntPtr jnienv, IntPtr native__this, bool value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Offline = value;
		}

		/// <summary>
		/// A boolean property bound to isOffline and setOffline. Values are passed as primitives,
		/// so nothing needs releasing.
		/// </summary>
		public virtual unsafe bool Offline {
			[Register ("isOffline", "()Z", "GetIsOfflineHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isOffline.()Z", this, null);
			}
			[Register ("setOffline", "(Z)V", "GetSetOffline_ZHandler")]
			set {
				// One stack slot holds the boolean for the duration of the setOffline invocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffline.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getParseCdnNameHeader.
		/// </summary>
		static Delegate GetGetParseCdnNameHeaderHandler () {
			if (cb_getParseCdnNameHeader == null)
				cb_getParseCdnNameHeader = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetParseCdnNameHeader));
			return cb_getParseCdnNameHeader;
		}

		/// <summary>
		/// Converts the managed ParseCdnNameHeader string into a new Java string local reference
		/// for the caller.
		/// </summary>
		static IntPtr n_GetParseCdnNameHeader (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParseCdnNameHeader);
		}

		static Delegate GetSetParseCdnNameHeader_Ljava_lang_String_Handler () {
			if (cb_setParseCdnNameHeader_Ljava_lang_String_ == null)
				cb_setParseCdnNameHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetParseCdnNameHeader_Ljava_lang_String_));
			return cb_setParseCdnNameHeader_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string, leaving its reference owned by Java, and
		/// forwards it to the setter.
		/// </summary>
		static void n_SetParseCdnNameHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ParseCdnNameHeader = value;
		}

		/// <summary>
		/// A string property for getParseCdnNameHeader and setParseCdnNameHeader. Reads take
		/// ownership of the returned reference, and writes release their temporary argument.
		/// </summary>
		public virtual unsafe string ParseCdnNameHeader {
			[Register ("getParseCdnNameHeader", "()Ljava/lang/String;", "GetGetParseCdnNameHeaderHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParseCdnNameHeader.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setParseCdnNameHeader", "(Ljava/lang/String;)V", "GetSetParseCdnNameHeader_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument that the finally block below deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseCdnNameHeader.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for isParseCdnNode.
		/// </summary>
		static Delegate GetIsParseCdnNodeHandler () {
			if (cb_isParseCdnNode == null)
				cb_isParseCdnNode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsParseCdnNode));
			return cb_isParseCdnNode;
		}

		/// <summary>
		/// Returns the managed ParseCdnNode value to a Java caller, so overrides take effect on the
		/// Java side.
		/// </summary>
		static bool n_IsParseCdnNode (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParseCdnNode;
		}

		static Delegate GetSetParseCdnNode_ZHandler () {
			if (cb_setParseCdnNode_Z == null)
				cb_setParseCdnNode_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetParseCdnNode_Z));
			return cb_setParseCdnNode_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument to the virtual ParseCdnNode setter.
		/// </summary>
		static void n_SetParseCdnNode_Z (IntPtr jnienv, IntPtr native__this, bool value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseCdnNode = value;
		}

		/// <summary>
		/// A boolean property bound to isParseCdnNode and setParseCdnNode through the (Z)
		/// signatures.
		/// </summary>
		public virtual unsafe bool ParseCdnNode {
			[Register ("isParseCdnNode", "()Z", "GetIsParseCdnNodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isParseCdnNode.()Z", this, null);
			}
			[Register ("setParseCdnNode", "(Z)V", "GetSetParseCdnNode_ZHandler")]
			set {
				// Stack-allocated single argument holding the boolean for setParseCdnNode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseCdnNode.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getParseCdnNodeList. The L result is an object reference, here a
		/// Java list.
		/// </summary>
		static Delegate GetGetParseCdnNodeListHandler () {
			if (cb_getParseCdnNodeList == null)
				cb_getParseCdnNodeList = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetParseCdnNodeList));
			return cb_getParseCdnNodeList;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed IList&lt;string&gt; into a local reference to a Java
		/// list, which is returned to the caller.
		/// </summary>
		static IntPtr n_GetParseCdnNodeList (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.ParseCdnNodeList);
		}

		static Delegate GetSetParseCdnNodeList_Ljava_util_ArrayList_Handler () {
			if (cb_setParseCdnNodeList_Ljava_util_ArrayList_ == null)
				cb_setParseCdnNodeList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetParseCdnNodeList_Ljava_util_ArrayList_));
			return cb_setParseCdnNodeList_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Handles Java's setParseCdnNodeList with a java.util.ArrayList argument.
		/// </summary>
		static void n_SetParseCdnNodeList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list as an IList<string> without taking ownership of
			// native_value, which stays with the caller.
			IList<string> value = JavaList<string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ParseCdnNodeList = value;
		}

		/// <summary>
		/// A list property whose Java side is typed as java.util.ArrayList. The getter returns a
		/// JavaList wrapper over the Java object, not a standalone managed copy of the elements.
		/// </summary>
		public virtual unsafe IList<string> ParseCdnNodeList {
			[Register ("getParseCdnNodeList", "()Ljava/util/ArrayList;", "GetGetParseCdnNodeListHandler")]
			get {
				// Invokes getParseCdnNodeList. The returned local reference is handed to
				// FromJniHandle on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParseCdnNodeList.()Ljava/util/ArrayList;", this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference, so the
				// caller has nothing to release.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setParseCdnNodeList", "(Ljava/util/ArrayList;)V", "GetSetParseCdnNodeList_Ljava_util_ArrayList_Handler")]
			set {
				// Produces a local reference to a Java list representing value. It is the only
				// argument to setParseCdnNodeList.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseCdnNodeList.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					// Frees the argument's local reference whether the Java call succeeds or
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until after the Java call and the reference
					// deletion. This stops the collector from reclaiming it while Java may still
					// be reading the list built from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for isParseCdnSwitchHeader.
		/// </summary>
		static Delegate GetIsParseCdnSwitchHeaderHandler () {
			if (cb_isParseCdnSwitchHeader == null)
				cb_isParseCdnSwitchHeader = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsParseCdnSwitchHeader));
			return cb_isParseCdnSwitchHeader;
		}

		/// <summary>
		/// Returns the managed ParseCdnSwitchHeader value for a Java caller.
		/// </summary>
		static bool n_IsParseCdnSwitchHeader (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParseCdnSwitchHeader;
		}

		static Delegate GetSetParseCdnSwitchHeader_ZHandler () {
			if (cb_setParseCdnSwitchHeader_Z == null)
				cb_setParseCdnSwitchHeader_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetParseCdnSwitchHeader_Z));
			return cb_setParseCdnSwitchHeader_Z;
		}

		/// <summary>
		/// Forwards Java's setParseCdnSwitchHeader argument to the virtual property.
		/// </summary>
		static void n_SetParseCdnSwitchHeader_Z (IntPtr jnienv, IntPtr native__this, bool value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseCdnSwitchHeader = value;
		}

		/// <summary>
		/// A boolean property mapped to isParseCdnSwitchHeader and setParseCdnSwitchHeader.
		/// </summary>
		public virtual unsafe bool ParseCdnSwitchHeader {
			[Register ("isParseCdnSwitchHeader", "()Z", "GetIsParseCdnSwitchHeaderHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isParseCdnSwitchHeader.()Z", this, null);
			}
			[Register ("setParseCdnSwitchHeader", "(Z)V", "GetSetParseCdnSwitchHeader_ZHandler")]
			set {
				// One stack slot carries the boolean argument for this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseCdnSwitchHeader.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getParseCdnTTL. The PP_I shape returns a 32-bit int.
		/// </summary>
		static Delegate GetGetParseCdnTTLHandler () {
			if (cb_getParseCdnTTL == null)
				cb_getParseCdnTTL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetParseCdnTTL));
			return cb_getParseCdnTTL;
		}

		/// <summary>
		/// Returns the managed ParseCdnTTL as a JNI int with no conversion, because C# int and Java
		/// int are both 32-bit signed.
		/// </summary>
		static int n_GetParseCdnTTL (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParseCdnTTL;
		}

		static Delegate GetSetParseCdnTTL_IHandler () {
			if (cb_setParseCdnTTL_I == null)
				cb_setParseCdnTTL_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetParseCdnTTL_I));
			return cb_setParseCdnTTL_I;
		}

		/// <summary>
		/// Receives Java's int argument and assigns it through the virtual setter.
		/// </summary>
		static void n_SetParseCdnTTL_I (IntPtr jnienv, IntPtr native__this, int value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseCdnTTL = value;
		}

		/// <summary>
		/// An int property bound to getParseCdnTTL and setParseCdnTTL. For example, setting 30
		/// places 30 in the single JniArgumentValue and calls setParseCdnTTL.(I)V.
		/// </summary>
		public virtual unsafe int ParseCdnTTL {
			[Register ("getParseCdnTTL", "()I", "GetGetParseCdnTTLHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getParseCdnTTL.()I", this, null);
			}
			[Register ("setParseCdnTTL", "(I)V", "GetSetParseCdnTTL_IHandler")]
			set {
				// The int is copied into one stack slot, so the full signed 32-bit range passes
				// through unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseCdnTTL.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Marked Obsolete so its reference to the obsolete ParseDash property raises no warning,
		/// since C# suppresses obsolete warnings inside obsolete members.
		/// </summary>
		[Obsolete]
		static Delegate GetIsParseDashHandler () {
			if (cb_isParseDash == null)
				cb_isParseDash = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsParseDash));
			return cb_isParseDash;
		}

		[Obsolete]
		static bool n_IsParseDash (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParseDash;
		}

		[Obsolete]
		static Delegate GetSetParseDash_ZHandler () {
			if (cb_setParseDash_Z == null)
				cb_setParseDash_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetParseDash_Z));
			return cb_setParseDash_Z;
		}

		[Obsolete]
		static void n_SetParseDash_Z (IntPtr jnienv, IntPtr native__this, bool value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseDash = value;
		}

		[Obsolete ("deprecated")]
		public virtual unsafe bool ParseDash {
			[Register ("isParseDash", "()Z", "GetIsParseDashHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isParseDash.()Z", this, null);
			}
			[Register ("setParseDash", "(Z)V", "GetSetParseDash_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseDash.(Z)V", this, __args);
			}
		}

		[Obsolete]
		static Delegate GetIsParseHlsHandler () {
			if (cb_isParseHls == null)
				cb_isParseHls = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsParseHls));
			return cb_isParseHls;
		}

		[Obsolete]
		static bool n_IsParseHls (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParseHls;
		}

		[Obsolete]
		static Delegate GetSetParseHls_ZHandler () {
			if (cb_setParseHls_Z == null)
				cb_setParseHls_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetParseHls_Z));
			return cb_setParseHls_Z;
		}

		[Obsolete]
		static void n_SetParseHls_Z (IntPtr jnienv, IntPtr native__this, bool value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseHls = value;
		}

		[Obsolete ("deprecated")]
		public virtual unsafe bool ParseHls {
			[Register ("isParseHls", "()Z", "GetIsParseHlsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isParseHls.()Z", this, null);
			}
			[Register ("setParseHls", "(Z)V", "GetSetParseHls_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseHls.(Z)V", this, __args);
			}
		}

		[Obsolete]
		static Delegate GetIsParseLocationHeaderHandler () {
			if (cb_isParseLocationHeader == null)
				cb_isParseLocationHeader = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsParseLocationHeader));
			return cb_isParseLocationHeader;
		}

		[Obsolete]
		static bool n_IsParseLocationHeader (IntPtr jnienv, IntPtr native__this) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParseLocationHeader;
		}

		[Obsolete]
		static Delegate GetSetParseLocationHeader_ZHandler () {
			if (cb_setParseLocationHeader_Z == null)
				cb_setParseLocationHeader_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetParseLocationHeader_Z));
			return cb_setParseLocationHeader_Z;
		}
	}
}
