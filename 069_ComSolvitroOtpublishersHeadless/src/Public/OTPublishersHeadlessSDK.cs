/*
 * Exposes a Java consent SDK class to C# by forwarding each call through JNI. Each public method
 * turns its arguments into JNI values, invokes the matching Java method by name and signature
 * through `_members`, then frees or keeps alive what it passed. Virtual methods also get a
 * connector pair: a Get…Handler that lazily builds and caches a native delegate in a static `cb_`
 * field, and an n_ method that Java calls back. The n_ method turns raw handles back into managed
 * objects and calls the virtual C# method, so a managed subclass's override runs even when the
 * call starts in Java. Methods whose Register attribute has an empty connector have no such route
 * back from Java.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AndroidX.Fragment.App;
using Org.Json;
using Com.Solvitro.Otpublishers.Headless.Public.DataModel;

namespace Com.Solvitro.Otpublishers.Headless.Public
{
	public partial class OTPublishersHeadlessSDK : Java.Lang.Object
	{
		/// <summary>
		/// The empty third Register argument means no connector is registered, so Java code calling
		/// this method never reaches a C# override; the C# method is also non-virtual.
		/// </summary>
		[Android.Runtime.Register("a", "(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V", "")]
		public unsafe void A(AndroidX.Fragment.App.FragmentActivity p0, Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration p1)
		{
			// The id is the Java method name, a dot and its JNI descriptor. It must match the
			// Register signature exactly, or the method lookup through `_members` fails at run
			// time.
			const string __id = "a.(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V";
			// A null managed argument becomes a zero handle, which Java receives as null. The cast
			// to `Java.Lang.Object` gives access to the peer's JNI handle.
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : p1.Handle;
			try
			{
				// The argument block lives on the stack, and its length equals the descriptor's
				// parameter count, two here. Each slot's index must follow the descriptor's
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_p0);
				__args[1] = new JniArgumentValue(native_p1);
				// The call is nonvirtual, so the implementation declared on this Java class runs
				// even if the Java object's runtime class overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Only raw handles were handed to JNI. Without these calls the managed peers could
				// be collected, and their Java references released, while the Java method is still
				// using them.
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Same marshalling as the overload above, but the Java method returns a JNI boolean, which
		/// comes back as a C# bool.
		/// </summary>
		[Android.Runtime.Register("a", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)Z", "")]
		public unsafe bool A(Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams p0, Com.Solvitro.Otpublishers.Headless.Public.IOTCallback p1)
		{
			const string __id = "a.(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)Z";
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : p0.Handle;
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_p0);
				__args[1] = new JniArgumentValue(native_p1);
				// The value is returned from inside the try, so the finally block's KeepAlive
				// calls still run after the Java call completes.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Six parameters map onto six slots in descriptor order: three strings, the params object,
		/// a JNI boolean at index 4, and the callback at index 5.
		/// </summary>
		[Android.Runtime.Register("a", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;ZLcom/solvitro/otpublishers/headless/Public/OTCallback;)V", "")]
		public unsafe void A(string p0, string p1, string p2, Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams p3, bool p4, Com.Solvitro.Otpublishers.Headless.Public.IOTCallback p5)
		{
			const string __id = "a.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;ZLcom/solvitro/otpublishers/headless/Public/OTCallback;)V";
			// Each string is copied into a new Java string with a JNI local reference. That
			// reference is owned here and must be deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			IntPtr native_p5 = (p5 == null) ? IntPtr.Zero : ((Java.Lang.Object)p5).Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[6];
				__args[0] = new JniArgumentValue(native_p0);
				__args[1] = new JniArgumentValue(native_p1);
				__args[2] = new JniArgumentValue(native_p2);
				// The params handle is read inline instead of into a local. `GC.KeepAlive(p3)`
				// below still keeps its peer alive for the call.
				__args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : p3.Handle);
				// The bool goes straight into the argument slot as a primitive, so it needs no
				// handle or cleanup.
				__args[4] = new JniArgumentValue(p4);
				__args[5] = new JniArgumentValue(native_p5);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Deleting the three local references in the finally block frees them even when
				// the Java call throws. Otherwise each call would leave entries in the thread's
				// local reference table until the native frame returns.
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
				JNIEnv.DeleteLocalRef(native_p2);
				// `p3` and `p5` are kept alive, not deleted, because their handles belong to their
				// managed peers rather than to this method.
				GC.KeepAlive(p3);
				GC.KeepAlive(p5);
			}
		}


		// Metadata.xml XPath method reference: path="/package/class/method[@name='addEventListener' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.solvitro.otpublishers.headless.Public.OTEventListener']]"
		[Register("addEventListener", "(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/OTEventListener;)V", "GetAddEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_Handler")]
		public virtual unsafe void AddEventListener(AndroidX.Fragment.App.FragmentActivity fragmentActivity, OTEventListener eventListener)
		{
			// Virtual binding for the two-argument Java overload. A managed subclass may override
			// it, and the connector below routes Java-originated calls back to that override.
			const string __id = "addEventListener.(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/OTEventListener;)V";
			IntPtr native_fragmentActivity = (fragmentActivity == null) ? IntPtr.Zero : ((Java.Lang.Object)fragmentActivity).Handle;
			IntPtr native_eventListener = (eventListener == null) ? IntPtr.Zero : eventListener.Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_fragmentActivity);
				__args[1] = new JniArgumentValue(native_eventListener);
				// Virtual dispatch picks the implementation from the Java object's runtime class,
				// unlike the nonvirtual calls used by `A` and `B`.
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(fragmentActivity);
				GC.KeepAlive(eventListener);
			}
		}

		/// <summary>
		/// Java calls this during native method registration to get the delegate for this
		/// connector. The result is cached in the static `cb_` field, so later registrations reuse
		/// one delegate.
		/// </summary>
		private static Delegate GetAddEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_Handler()
		{
			// The lazy check creates the wrapper only once per process. Keeping it in a static
			// field also holds the delegate in memory for as long as native code may call it.
			if (cb_addEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_ is null)
			{
				cb_addEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_);
			}

			return cb_addEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_;
		}

		/// <summary>
		/// Entry point from Java. The first two pointers are the JNI environment and the Java
		/// `this`, and the rest are the Java arguments as raw local references.
		/// </summary>
		private static void n_AddEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentActivity, IntPtr native_eventListener)
		{
			// `DoNotTransfer` leaves ownership of the incoming references with the Java caller, so
			// they are not deleted here. `GetObject` finds or creates the managed peer for each
			// handle.
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Fragment.App.FragmentActivity fragmentActivity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity>(native_fragmentActivity, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener eventListener = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener>(native_eventListener, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual method dispatches to the most derived C# override. When that
			// override is the base binding, the call goes back into Java through
			// `InvokeVirtualVoidMethod`.
			__this.AddEventListener(fragmentActivity, eventListener);
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.OTEventListener']]"
		[Register("addEventListener", "(Lcom/solvitro/otpublishers/headless/Public/OTEventListener;)V", "GetAddEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_Handler")]
		public virtual unsafe void AddEventListener(OTEventListener eventListener)
		{
			// One-argument overload. A null listener is passed to Java as a zero handle.
			const string __id = "addEventListener.(Lcom/solvitro/otpublishers/headless/Public/OTEventListener;)V";
			IntPtr native_eventListener = (eventListener == null) ? IntPtr.Zero : eventListener.Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_eventListener);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(eventListener);
			}
		}

		/// <summary>
		/// Cached connector for the one-argument overload. The delegate type cast must match the n_
		/// method's parameter list: environment, this, and one reference.
		/// </summary>
		private static Delegate GetAddEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_Handler()
		{
			if (cb_addEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_ is null)
			{
				cb_addEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_);
			}

			return cb_addEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_;
		}

		/// <summary>
		/// Rebuilds the managed listener from its handle and forwards it to the virtual overload.
		/// The `!` only silences nullability warnings, so a null from Java reaches the override as
		/// null.
		/// </summary>
		private static void n_AddEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventListener)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener eventListener = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener>(native_eventListener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddEventListener(eventListener);
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='appendCustomDataElements' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register("appendCustomDataElements", "(Lorg/json/JSONObject;)V", "GetAppendCustomDataElements_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void AppendCustomDataElements(Org.Json.JSONObject customDSElementObject)
		{
			// Passes a Java JSON object through by handle. Its contents stay on the Java side and
			// are not copied into managed memory here.
			const string __id = "appendCustomDataElements.(Lorg/json/JSONObject;)V";
			IntPtr native_customDSElementObject = (customDSElementObject == null) ? IntPtr.Zero : ((Java.Lang.Object)customDSElementObject).Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_customDSElementObject);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(customDSElementObject);
			}
		}

		/// <summary>
		/// Lazily built connector for `appendCustomDataElements`, cached like the other `cb_`
		/// fields.
		/// </summary>
		private static Delegate GetAppendCustomDataElements_Lorg_json_JSONObject_Handler()
		{
			if (cb_appendCustomDataElements_Lorg_json_JSONObject_ is null)
			{
				cb_appendCustomDataElements_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AppendCustomDataElements_Lorg_json_JSONObject_);
			}

			return cb_appendCustomDataElements_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the incoming JSON handle as an `Org.Json.JSONObject` peer without taking
		/// ownership, then dispatches to the virtual method.
		/// </summary>
		private static void n_AppendCustomDataElements_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_customDSElementObject)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject customDSElementObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_customDSElementObject, JniHandleOwnership.DoNotTransfer)!;
			__this.AppendCustomDataElements(customDSElementObject);
		}

		/// <summary>
		/// Same mechanics as `A` with the same parameter types: a nonvirtual call with no
		/// connector, so Java cannot route calls back to C# for it.
		/// </summary>
		[Android.Runtime.Register("b", "(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V", "")]
		public unsafe void B(AndroidX.Fragment.App.FragmentActivity p0, Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration p1)
		{
			// Only the Java method name differs from the `A` overload with identical parameters,
			// so the id string alone decides which Java method runs.
			const string __id = "b.(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V";
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : p1.Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_p0);
				__args[1] = new JniArgumentValue(native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='callSetupUI' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='int'] and parameter[3][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTConfiguration']]"
		[Register("callSetupUI", "(Landroidx/fragment/app/FragmentActivity;ILcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V", "GetCallSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler")]
		public virtual unsafe void CallSetupUI(AndroidX.Fragment.App.FragmentActivity fragmentActivity, [global::Android.Runtime.IntDef (Type = "Com.Solvitro.Otpublishers.Headless.UI.UIType", Fields = new string[] { "Banner", "PreferenceCenter" })] int type, Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration otConfiguration)
		{
			// The `int` parameter is marked with `IntDef` naming the UI type fields `Banner` and
			// `PreferenceCenter`. This wrapper passes the value to Java unchanged and does not
			// check it.
			const string __id = "callSetupUI.(Landroidx/fragment/app/FragmentActivity;ILcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V";
			IntPtr native_fragmentActivity = (fragmentActivity == null) ? IntPtr.Zero : ((Java.Lang.Object)fragmentActivity).Handle;
			IntPtr native_otConfiguration = (otConfiguration == null) ? IntPtr.Zero : otConfiguration.Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(native_fragmentActivity);
				// The int goes into the middle slot as a JNI int, matching the `I` between the two
				// reference types in the descriptor.
				__args[1] = new JniArgumentValue(type);
				__args[2] = new JniArgumentValue(native_otConfiguration);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(fragmentActivity);
				GC.KeepAlive(otConfiguration);
			}
		}

		/// <summary>
		/// The cast to a delegate type with an int in its parameter list must match the n_
		/// signature below, where the int sits between the two handles.
		/// </summary>
		private static Delegate GetCallSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler()
		{
			if (cb_callSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ is null)
			{
				cb_callSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V)n_CallSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_);
			}

			return cb_callSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion. Only the activity and
		/// configuration handles are wrapped as peers.
		/// </summary>
		private static void n_CallSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentActivity, int type, IntPtr native_otConfiguration)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Fragment.App.FragmentActivity fragmentActivity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity>(native_fragmentActivity, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration otConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration>(native_otConfiguration, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so a C# override receives calls that start in Java.
			__this.CallSetupUI(fragmentActivity, type, otConfiguration);
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='callShowConsentPreferencesUI' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTConfiguration']]"
		[Register("callShowConsentPreferencesUI", "(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V", "GetCallShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler")]
		public virtual unsafe void CallShowConsentPreferencesUI(AndroidX.Fragment.App.FragmentActivity activity, Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration otConfiguration)
		{
			const string __id = "callShowConsentPreferencesUI.(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V";
			IntPtr native_activity = (activity == null) ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle;
			IntPtr native_otConfiguration = (otConfiguration == null) ? IntPtr.Zero : otConfiguration.Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_activity);
				__args[1] = new JniArgumentValue(native_otConfiguration);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(activity);
				GC.KeepAlive(otConfiguration);
			}
		}

		private static Delegate GetCallShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler()
		{
			if (cb_callShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ is null)
			{
				cb_callShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_CallShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_);
			}

			return cb_callShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
		}

		private static void n_CallShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_otConfiguration)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Fragment.App.FragmentActivity activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity>(native_activity, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration otConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration>(native_otConfiguration, JniHandleOwnership.DoNotTransfer)!;
			__this.CallShowConsentPreferencesUI(activity, otConfiguration);
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='clearOTSDKConfigurationData' and count(parameter)=0]"
		[Register("clearOTSDKConfigurationData", "()V", "GetClearOTSDKConfigurationDataHandler")]
		public virtual unsafe void ClearOTSDKConfigurationData()
		{
			// A method with no parameters needs no argument block, so null is passed as the
			// argument pointer.
			const string __id = "clearOTSDKConfigurationData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		/// <summary>
		/// Connector for the parameterless clear method. Its delegate type takes only the
		/// environment and `this` pointers.
		/// </summary>
		private static Delegate GetClearOTSDKConfigurationDataHandler()
		{
			if (cb_clearOTSDKConfigurationData is null)
			{
				cb_clearOTSDKConfigurationData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearOTSDKConfigurationData);
			}

			return cb_clearOTSDKConfigurationData;
		}

		/// <summary>
		/// Only the `this` handle has to be resolved before dispatching.
		/// </summary>
		private static void n_ClearOTSDKConfigurationData(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearOTSDKConfigurationData();
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='clearOTSDKData' and count(parameter)=0]"
		[Register("clearOTSDKData", "()V", "GetClearOTSDKDataHandler")]
		public virtual unsafe void ClearOTSDKData()
		{
			const string __id = "clearOTSDKData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		private static Delegate GetClearOTSDKDataHandler()
		{
			if (cb_clearOTSDKData is null)
			{
				cb_clearOTSDKData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearOTSDKData);
			}

			return cb_clearOTSDKData;
		}

		private static void n_ClearOTSDKData(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearOTSDKData();
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='deleteProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("deleteProfile", "(Ljava/lang/String;)Z", "GetDeleteProfile_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteProfile(string profileId)
		{
			// Java returns a boolean, which this wrapper passes back to the caller unchanged.
			const string __id = "deleteProfile.(Ljava/lang/String;)Z";
			// The profile id becomes a new Java string local reference, which the finally block
			// deletes.
			IntPtr native_profileId = JNIEnv.NewString(profileId);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_profileId);
				// The result is read before the finally block runs, so deleting the string
				// reference cannot affect it.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_profileId);
			}
		}

		/// <summary>
		/// Connector for the one-argument `deleteProfile`. Its delegate type returns a JNI boolean,
		/// so the C# override's bool result flows back to Java.
		/// </summary>
		private static Delegate GetDeleteProfile_Ljava_lang_String_Handler()
		{
			if (cb_deleteProfile_Ljava_lang_String_ is null)
			{
				cb_deleteProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_DeleteProfile_Ljava_lang_String_);
			}

			return cb_deleteProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the override's bool to the Java caller as the native method's result.
		/// </summary>
		private static bool n_DeleteProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_profileId)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `JNIEnv.GetString` copies the Java string into a managed string. `DoNotTransfer`
			// leaves the incoming reference for the caller to release.
			string? profileId = JNIEnv.GetString(native_profileId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteProfile(profileId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='deleteProfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solvitro.otpublishers.headless.Public.OTCallback']]"
		[Register("deleteProfile", "(Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V", "GetDeleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler")]
		public virtual unsafe void DeleteProfile(string profileId, Com.Solvitro.Otpublishers.Headless.Public.IOTCallback otCallback)
		{
			// Overload taking a callback instead of returning a bool. It shows the id string and
			// descriptor must include the callback type to select this Java overload.
			const string __id = "deleteProfile.(Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V";
			IntPtr native_profileId = JNIEnv.NewString(profileId);
			// The callback is typed as an interface, so it is cast to `Java.Lang.Object` to reach
			// its JNI handle. A null callback becomes a zero handle.
			IntPtr native_otCallback = (otCallback == null) ? IntPtr.Zero : ((Java.Lang.Object)otCallback).Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_profileId);
				__args[1] = new JniArgumentValue(native_otCallback);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// The string's local reference is deleted because this method created it. The
				// callback is only kept alive because its handle belongs to its peer.
				JNIEnv.DeleteLocalRef(native_profileId);
				GC.KeepAlive(otCallback);
			}
		}

		/// <summary>
		/// Cached connector for the two-argument `deleteProfile`, distinct from the one-argument
		/// connector because the Java signatures differ.
		/// </summary>
		private static Delegate GetDeleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler()
		{
			if (cb_deleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ is null)
			{
				cb_deleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_DeleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_);
			}

			return cb_deleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
		}

		/// <summary>
		/// Converts the string and the callback handle back to managed values before calling the
		/// virtual overload.
		/// </summary>
		private static void n_DeleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_profileId, IntPtr native_otCallback)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? profileId = JNIEnv.GetString(native_profileId, JniHandleOwnership.DoNotTransfer);
			// The Java callback handle is resolved to an `IOTCallback` peer without taking
			// ownership of the reference.
			global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback otCallback = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback>(native_otCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteProfile(profileId, otCallback);
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='dismissUI' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register("dismissUI", "(Landroidx/fragment/app/FragmentActivity;)V", "GetDismissUI_Landroidx_fragment_app_FragmentActivity_Handler")]
		public virtual unsafe void DismissUI(AndroidX.Fragment.App.FragmentActivity fragmentActivity)
		{
			// Passes only the activity. Java receives null if the activity is null.
			const string __id = "dismissUI.(Landroidx/fragment/app/FragmentActivity;)V";
			IntPtr native_fragmentActivity = (fragmentActivity == null) ? IntPtr.Zero : ((Java.Lang.Object)fragmentActivity).Handle;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_fragmentActivity);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(fragmentActivity);
			}
		}

		/// <summary>
		/// Connector for `dismissUI`, created on first request and reused afterward.
		/// </summary>
		private static Delegate GetDismissUI_Landroidx_fragment_app_FragmentActivity_Handler()
		{
			if (cb_dismissUI_Landroidx_fragment_app_FragmentActivity_ is null)
			{
				cb_dismissUI_Landroidx_fragment_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_DismissUI_Landroidx_fragment_app_FragmentActivity_);
			}

			return cb_dismissUI_Landroidx_fragment_app_FragmentActivity_;
		}

		/// <summary>
		/// Resolves the activity peer from its handle and calls the virtual method.
		/// </summary>
		private static void n_DismissUI_Landroidx_fragment_app_FragmentActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentActivity)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Fragment.App.FragmentActivity fragmentActivity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity>(native_fragmentActivity, JniHandleOwnership.DoNotTransfer)!;
			__this.DismissUI(fragmentActivity);
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='enableOTSDKLog' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("enableOTSDKLog", "(I)V", "")]
		public static unsafe void EnableOTSDKLog(int logLevel)
		{
			// Static binding with no connector, so it cannot be overridden from C#. It needs no
			// `this`, and with only a primitive argument there is nothing to free or keep alive.
			const string __id = "enableOTSDKLog.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(logLevel);
			// The int log level goes to Java unchanged through the static method table.
			_members.StaticMethods.InvokeVoidMethod(__id, __args);
		}

		// Metadata.xml XPath method reference: path="/package/class/method[@name='getConsentStatusForGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("getConsentStatusForGroupId", "(Ljava/lang/String;)I", "GetGetConsentStatusForGroupId_Ljava_lang_String_Handler")]
		public virtual unsafe int GetConsentStatusForGroupId(string customGroupID)
		{
			// Returns the Java int result directly. The group id string is passed as a local
			// reference that the finally block deletes.
			const string __id = "getConsentStatusForGroupId.(Ljava/lang/String;)I";
			IntPtr native_customGroupID = JNIEnv.NewString(customGroupID);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_customGroupID);
				// Virtual int dispatch. The descriptor's `I` return type must match
				// `InvokeVirtualInt32Method`.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_customGroupID);
			}
		}

		/// <summary>
		/// Connector for the one-string overload. Its delegate type returns an int to Java.
		/// </summary>
		private static Delegate GetGetConsentStatusForGroupId_Ljava_lang_String_Handler()
		{
			if (cb_getConsentStatusForGroupId_Ljava_lang_String_ is null)
			{
				cb_getConsentStatusForGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_GetConsentStatusForGroupId_Ljava_lang_String_);
			}

			return cb_getConsentStatusForGroupId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the group id string, calls the virtual method, and returns the int to Java.
		/// </summary>
		private static int n_GetConsentStatusForGroupId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_customGroupID)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customGroupID = JNIEnv.GetString(native_customGroupID, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetConsentStatusForGroupId(customGroupID);
			return __ret;
		}

		/// <summary>
		/// Connector for a two-string overload of `getConsentStatusForGroupId`. It is cached in its
		/// own `cb_` field, separate from the one-string overload's field.
		/// </summary>
		static Delegate GetGetConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_getConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_ is null)
			{
				// The delegate type takes two reference arguments after the environment and `this`
				// pointers and returns an int. The named n_ method must have exactly that shape.
				cb_getConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_GetConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_);
			}

			return cb_getConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_;
		}
	}
}
