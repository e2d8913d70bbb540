/*
 * Exposes the Java OTUXParams class and its nested OTUXParamsBuilder to .NET, forwarding their
 * properties, methods, constructors and fields through JNI. Managed-to-Java calls look up a member
 * in a per-class _members table by a "name.signature" string and invoke it on the Java object.
 * Java-to-managed calls arrive through the static n_ methods, which the Register attributes reach
 * via the Get...Handler methods, so managed overrides of the virtual members are what Java sees. A
 * builder comes from NewInstance or its constructor, is configured with SetOTSDKTheme and
 * SetUXParams, and Build returns an OTUXParams; OTUXParams can also be constructed directly from a
 * builder.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public.DataModel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTUXParams']"
	[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/DataModel/OTUXParams", DoNotGenerateAcw=true)]
	public class OTUXParams : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for Java calls to getOTSDKTheme, static and so shared by all instances,
		/// created on first request by GetGetOTSDKThemeHandler.
		/// </summary>
		static Delegate? cb_getOTSDKTheme;

		/// <summary>
		/// Named as the connector in the Register attribute on OTSDKTheme, so the runtime calls it
		/// when registering the native method; once a delegate exists it is returned instead of
		/// building another.
		/// </summary>
		static Delegate GetGetOTSDKThemeHandler ()
		{
			if (cb_getOTSDKTheme == null)
				cb_getOTSDKTheme = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOTSDKTheme);
			return cb_getOTSDKTheme;
		}

		/// <summary>
		/// Entry point when Java calls getOTSDKTheme on an object with a managed peer. It finds the
		/// managed instance without taking ownership of native__this, reads OTSDKTheme so any
		/// managed override runs, and returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetOTSDKTheme (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OTSDKTheme);
		}

		/// <summary>
		/// Virtual and registered, so a managed subclass that overrides it is also what Java sees
		/// through n_GetOTSDKTheme; this base getter only calls the Java method.
		/// </summary>
		public virtual unsafe string? OTSDKTheme {
			[global::Android.Runtime.Register ("getOTSDKTheme", "()Ljava/lang/String;", "GetGetOTSDKThemeHandler")]
			get {
				const string __id = "getOTSDKTheme.()Ljava/lang/String;";

				// Virtual Java dispatch with no arguments (null argument pointer); the result is a
				// local reference to a Java string or a null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion release the local reference after copying
				// the text into a .NET string, so no reference is left behind per call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUxParam;

		static Delegate GetGetUxParamHandler ()
		{
			if (cb_getUxParam == null)
				cb_getUxParam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUxParam);
			return cb_getUxParam;
		}

		static IntPtr n_GetUxParam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the JSONObject behind
			// UxParam, which JNI releases when the native call returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.UxParam);
		}

		public virtual unsafe global::Org.Json.JSONObject? UxParam {
			[global::Android.Runtime.Register ("getUxParam", "()Lorg/json/JSONObject;", "GetGetUxParamHandler")]
			get {
				const string __id = "getUxParam.()Lorg/json/JSONObject;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference; a null Java result
				// gives a null JSONObject.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates a new Java OTUXParams from the given builder; the base call starts with no
		/// handle so that the Java object can be made below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;)V", "")]
		public unsafe OTUXParams (global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder? otuxParamsBuilder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this peer is being created for an existing Java
			// instance, and then no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One stack-allocated argument slot; a null builder reaches the Java constructor
				// as a null reference.
				__args [0] = new JniArgumentValue ((otuxParamsBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otuxParamsBuilder).Handle);
				// StartCreateInstance allocates the Java object, given GetType() so a managed
				// subclass maps to its own Java class. SetHandle then binds this wrapper, and only
				// after that does FinishCreateInstance run the Java constructor, so virtual calls
				// made by that constructor already find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;)V", this, __args);
			} finally {
				// Keeps the builder wrapper alive until the JNI calls finish; only its raw handle
				// was passed, and finalizing the wrapper mid-call could release that handle.
				global::System.GC.KeepAlive (otuxParamsBuilder);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTUXParams']/field[@name='a']"
		[Register ("a")]
		public global::Org.Json.JSONObject? A {
			get {
				const string __id = "a.Lorg/json/JSONObject;";
				// Reads the Java field a, a JSONObject, directly without calling any Java method,
				// and the returned wrapper takes ownership of the local reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "a.Lorg/json/JSONObject;";
				// Makes a temporary local reference for value (null stays a null reference) and
				// stores it in the field. The finally deletes the temporary even when SetValue
				// throws, so local references do not pile up, while the Java field keeps its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTUXParams']/field[@name='b']"
		[Register ("b")]
		public string? B {
			get {
				const string __id = "b.Ljava/lang/String;";
				// Same field pattern as A, but for the Java String field b: the getter copies the
				// text into a .NET string and frees the local reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "b.Ljava/lang/String;";
				// NewString makes a Java string copy of value; that local reference is released in
				// the finally below once the field holds the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java OTUXParams; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected OTUXParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Handle of the Java class object for OTUXParams, as resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for the Java class OTUXParams; every __id string in this class is a
		/// name.signature key resolved against it, while the nested builder has a table of its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/DataModel/OTUXParams", typeof (OTUXParams));

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType report this class's member table, Java
		/// class and managed type to the Java.Lang.Object base for use in its JNI handling.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTUXParams']/class[@name='OTUXParams$OTUXParamsBuilder']"
		[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder", DoNotGenerateAcw=true)]
		public class OTUXParamsBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Same lazy delegate caching as in the outer class, here for Java calls to build.
			/// </summary>
			static Delegate? cb_build;

			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java for build on an object with a managed peer; it runs the managed
			/// Build, so an override applies, and returns a new local reference to the result or a
			/// null reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			/// <summary>
			/// Calls the Java build method; the OTUXParams wrapper returned owns the local
			/// reference it was given.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams? Build ()
			{
				const string __id = "build.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static factory that calls the static Java newInstance with no arguments; unlike the
			/// instance methods it is not virtual and has no handler, so Java never calls back into
			/// it.
			/// </summary>
			[global::Android.Runtime.Register ("newInstance", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;", "")]
			public static unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder NewInstance ()
			{
				const string __id = "newInstance.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_setOTSDKTheme_Ljava_lang_String_;

			static Delegate GetSetOTSDKTheme_Ljava_lang_String_Handler ()
			{
				if (cb_setOTSDKTheme_Ljava_lang_String_ == null)
					cb_setOTSDKTheme_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOTSDKTheme_Ljava_lang_String_);
				return cb_setOTSDKTheme_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setOTSDKTheme. The string argument is copied without taking
			/// ownership because JNI owns that reference, then the managed SetOTSDKTheme result
			/// goes back as a new local reference.
			/// </summary>
			static IntPtr n_SetOTSDKTheme_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otSDKTheme)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? otSDKTheme = JNIEnv.GetString (native_otSDKTheme, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder? __ret = __this.SetOTSDKTheme (otSDKTheme);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			[global::Android.Runtime.Register ("setOTSDKTheme", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;", "GetSetOTSDKTheme_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder? SetOTSDKTheme (string? otSDKTheme)
			{
				const string __id = "setOTSDKTheme.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;";
				// The theme becomes a temporary Java string (null gives a null reference) that
				// must be deleted after the call; the finally below does that even if the Java
				// call throws.
				IntPtr native_otSDKTheme = JNIEnv.NewString (otSDKTheme);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_otSDKTheme);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned builder reference is wrapped with ownership taken, so calls
					// such as SetOTSDKTheme(...).SetUXParams(...) can chain.
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_otSDKTheme);
				}
			}

			static Delegate? cb_setUXParams_Lorg_json_JSONObject_;

			static Delegate GetSetUXParams_Lorg_json_JSONObject_Handler ()
			{
				if (cb_setUXParams_Lorg_json_JSONObject_ == null)
					cb_setUXParams_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUXParams_Lorg_json_JSONObject_);
				return cb_setUXParams_Lorg_json_JSONObject_;
			}

			static IntPtr n_SetUXParams_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uxParams)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The JSONObject argument is wrapped without taking ownership of JNI's reference
				// before being handed to the managed SetUXParams.
				global::Org.Json.JSONObject? uxParams = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_uxParams, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder? __ret = __this.SetUXParams (uxParams);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			[global::Android.Runtime.Register ("setUXParams", "(Lorg/json/JSONObject;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;", "GetSetUXParams_Lorg_json_JSONObject_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder? SetUXParams (global::Org.Json.JSONObject? uxParams)
			{
				const string __id = "setUXParams.(Lorg/json/JSONObject;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The existing wrapper's handle is passed as is, so there is no new local
					// reference to delete; a null uxParams reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((uxParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uxParams).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams.OTUXParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Unlike SetOTSDKTheme, the finally therefore only keeps the wrapper alive
					// until the call returns instead of deleting a reference.
					global::System.GC.KeepAlive (uxParams);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTUXParams']/class[@name='OTUXParams$OTUXParamsBuilder']/field[@name='a']"
			[Register ("a")]
			public string? A {
				get {
					const string __id = "a.Ljava/lang/String;";
					// Direct access to the builder's Java String field a; the builder's a and b
					// hold a String and a JSONObject, the reverse of the outer class's fields with
					// the same names.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "a.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __v = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue (__id, this, __v);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTUXParams']/class[@name='OTUXParams$OTUXParamsBuilder']/field[@name='b']"
			[Register ("b")]
			public global::Org.Json.JSONObject? B {
				get {
					const string __id = "b.Lorg/json/JSONObject;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Reads the JSONObject field b; the setter below follows the same
					// temporary-reference pattern as the outer class's A.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "b.Lorg/json/JSONObject;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						var __v = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue (__id, this, __v);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps an existing Java builder, as happens when GetObject converts the builder
			/// references returned by NewInstance and the setters.
			/// </summary>
			protected OTUXParamsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the nested Java class; every __id in the builder resolves here, not
			/// in the outer OTUXParams table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/DataModel/OTUXParams$OTUXParamsBuilder", typeof (OTUXParamsBuilder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Creates a new Java builder through its no-argument constructor, following the same
			/// start, bind and finish order as the OTUXParams constructor; with no arguments passed
			/// it needs no KeepAlive.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe OTUXParamsBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


		}
	}
}
