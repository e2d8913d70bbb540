/*
 * Exposes the Java SDK's banner, preference-center and consent screens and its startup call to C#,
 * and lets Java reach C# overrides of them. Calls run in two directions. In the C#-to-Java path,
 * each public virtual method packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java method through _members, keyed by "javaName.(descriptor)return". In the
 * Java-to-C# path, each static Get…Handler lazily creates and caches a delegate to its n_ method,
 * and that method turns raw JNI handles back into managed wrappers before calling the C# method.
 * Objects travel as handles, with null sent as IntPtr.Zero, and strings travel as temporary Java
 * strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public {
	public partial class OTPublishersHeadlessSDK : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showBannerReason' and count(parameter)=0]"
		[Register ("showBannerReason", "()I", "GetShowBannerReasonHandler")]
		public virtual unsafe int ShowBannerReason ()
		{
			// The key joins the Java name to its JNI descriptor; "()I" means no arguments and an
			// int return, so it must match the descriptor in the Register attribute exactly.
			const string __id = "showBannerReason.()I";
			
				// null stands in for the argument array because the descriptor takes no
				// parameters. The int comes straight back from the Java method with no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			
		}
		/// <summary>
		/// The Register attribute names this connector. It returns the delegate that Java native
		/// dispatch binds to n_ShowBannerReason when a managed subclass overrides ShowBannerReason.
		/// </summary>
		static Delegate GetShowBannerReasonHandler ()
		{
			// Builds the delegate only on first use and then reuses the cached
			// cb_showBannerReason. _JniMarshal_PP_I matches two pointer arguments (env, this) and
			// an int result.
			if (cb_showBannerReason is null)
				cb_showBannerReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ShowBannerReason);
			return cb_showBannerReason;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this are raw JNI pointers owned by the caller
		/// for the length of the call.
		/// </summary>
		static int n_ShowBannerReason (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle with the JNI caller, so the wrapper does not free
			// it. The null-forgiving ! relies on Java always supplying a receiver.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.ShowBannerReason ();
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showBannerUI' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
		[Register ("showBannerUI", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetShowBannerUI_Landroidx_appcompat_app_AppCompatActivity_Handler")]
		public virtual unsafe void ShowBannerUI (global::AndroidX.AppCompat.App.AppCompatActivity? activity)
		{
			// The descriptor ends in V, so the Java method returns nothing. Its single L…;
			// parameter is the AppCompatActivity class, which selects this overload over the
			// FragmentActivity one with the same Java name.
			const string __id = "showBannerUI.(Landroidx/appcompat/app/AppCompatActivity;)V";
			// The try/finally makes the KeepAlive below run even if the Java call throws.
			try {
				var __a = stackalloc JniArgumentValue [1];
				// Only the raw handle is passed, and a null activity becomes IntPtr.Zero rather
				// than an exception on the C# side.
				__a [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned. Without
				// it, the wrapper could be collected mid-call and its handle released while Java
				// still uses it.
				GC.KeepAlive (activity);
			}
		}
		/// <summary>
		/// Connector for the AppCompatActivity overload. In _JniMarshal_PPL_V, PP are env and this,
		/// L is the one object argument, and V is the void return.
		/// </summary>
		static Delegate GetShowBannerUI_Landroidx_appcompat_app_AppCompatActivity_Handler ()
		{
			if (cb_showBannerUI_Landroidx_appcompat_app_AppCompatActivity_ is null)
				cb_showBannerUI_Landroidx_appcompat_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowBannerUI_Landroidx_appcompat_app_AppCompatActivity_);
			return cb_showBannerUI_Landroidx_appcompat_app_AppCompatActivity_;
		}

		/// <summary>
		/// native_activity may be a null handle when Java passes null. That null flows through to
		/// the C# method.
		/// </summary>
		static void n_ShowBannerUI_Landroidx_appcompat_app_AppCompatActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This lookup uses no ! because a null handle is allowed here and gives a null
			// activity.
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.ShowBannerUI (activity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showBannerUI' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register ("showBannerUI", "(Landroidx/fragment/app/FragmentActivity;)V", "GetShowBannerUI_Landroidx_fragment_app_FragmentActivity_Handler")]
		public virtual unsafe void ShowBannerUI (global::AndroidX.Fragment.App.FragmentActivity? activity)
		{
			// Same Java name as the overload above but a different parameter class. The descriptor
			// alone tells the two overloads apart.
			const string __id = "showBannerUI.(Landroidx/fragment/app/FragmentActivity;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null activity becomes IntPtr.Zero, just as in every other object argument in
				// this file.
				__a [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (activity);
			}
		}
		/// <summary>
		/// Cached separately from the AppCompatActivity overload, because each Java signature needs
		/// its own delegate field.
		/// </summary>
		static Delegate GetShowBannerUI_Landroidx_fragment_app_FragmentActivity_Handler ()
		{
			if (cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_ is null)
				cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowBannerUI_Landroidx_fragment_app_FragmentActivity_);
			return cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_;
		}

		/// <summary>
		/// Rebuilds the FragmentActivity wrapper from the handle without taking ownership, then
		/// dispatches to the virtual C# overload.
		/// </summary>
		static void n_ShowBannerUI_Landroidx_fragment_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.ShowBannerUI (activity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showBannerUI' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTConfiguration']]"
		[Register ("showBannerUI", "(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V", "GetShowBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler")]
		public virtual unsafe void ShowBannerUI (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration? otConfiguration)
		{
			// Two L…; parameters, so the argument array below has two slots in descriptor order:
			// activity first, then the configuration.
			const string __id = "showBannerUI.(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V";
			try {
				// The array size has to equal the descriptor's parameter count. Each slot index
				// matches the parameter's position.
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// A null otConfiguration is sent as IntPtr.Zero, and the C# side does nothing else
				// with it.
				__a [1] = new JniArgumentValue ((otConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otConfiguration).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Both wrappers are kept alive, because each handle was handed to Java without a
				// managed reference held past the call.
				GC.KeepAlive (activity);
				GC.KeepAlive (otConfiguration);
			}
		}
		/// <summary>
		/// _JniMarshal_PPLL_V covers env, this, and two object arguments with a void return,
		/// matching the two-parameter descriptor.
		/// </summary>
		static Delegate GetShowBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler ()
		{
			if (cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ is null)
				cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_);
			return cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
		}

		/// <summary>
		/// The parameter order here has to follow the descriptor, because JNI passes the arguments
		/// positionally.
		/// </summary>
		static void n_ShowBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_otConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			// Each object handle is looked up on its own, so either one can be null independently.
			var otConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration> (native_otConfiguration, JniHandleOwnership.DoNotTransfer);
			__this.ShowBannerUI (activity, otConfiguration);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showConsentPurposesUI' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register ("showConsentPurposesUI", "(Landroidx/fragment/app/FragmentActivity;)V", "GetShowConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_Handler")]
		public virtual unsafe void ShowConsentPurposesUI (global::AndroidX.Fragment.App.FragmentActivity? fragmentActivity)
		{
			// Takes one FragmentActivity and returns void. The argument is named fragmentActivity
			// here, where the other methods call it activity.
			const string __id = "showConsentPurposesUI.(Landroidx/fragment/app/FragmentActivity;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null fragmentActivity becomes IntPtr.Zero before the call.
				__a [0] = new JniArgumentValue ((fragmentActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentActivity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (fragmentActivity);
			}
		}
		/// <summary>
		/// Connector for showConsentPurposesUI, using the same one-object void marshal shape as the
		/// single-activity overloads.
		/// </summary>
		static Delegate GetShowConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_Handler ()
		{
			if (cb_showConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_ is null)
				cb_showConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_);
			return cb_showConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_;
		}

		/// <summary>
		/// Java calls this when a managed override exists. It wraps the handle and forwards to the
		/// C# method.
		/// </summary>
		static void n_ShowConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentActivity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fragmentActivity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_fragmentActivity, JniHandleOwnership.DoNotTransfer);
			__this.ShowConsentPurposesUI (fragmentActivity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showConsentUI' and count(parameter)=4 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='int'] and parameter[3][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTConfiguration'] and parameter[4][@type='com.solvitro.otpublishers.headless.Public.OTConsentUICallback']]"
		[Register ("showConsentUI", "(Landroidx/fragment/app/FragmentActivity;ILcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;Lcom/solvitro/otpublishers/headless/Public/OTConsentUICallback;)V", "GetShowConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_Handler")]
		public virtual unsafe void ShowConsentUI (global::AndroidX.Fragment.App.FragmentActivity? activity, [global::Android.Runtime.IntDefAttribute (Type="", Fields=new string [] { "" })] int type, global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration? otConfiguration, global::Com.Solvitro.Otpublishers.Headless.Public.IOTConsentUICallback? otConsentUICallback)
		{
			const string __id = "showConsentUI.(Landroidx/fragment/app/FragmentActivity;ILcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;Lcom/solvitro/otpublishers/headless/Public/OTConsentUICallback;)V";
			try {
				// Four slots, one per descriptor parameter, filled in order from 0 to 3.
				var __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// type goes by value as a Java int, so it needs no handle, no null mapping and no
				// KeepAlive.
				__a [1] = new JniArgumentValue (type);
				__a [2] = new JniArgumentValue ((otConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otConfiguration).Handle);
				// The callback interface is cast to Java.Lang.Object to get its handle. A null
				// callback goes as IntPtr.Zero.
				__a [3] = new JniArgumentValue ((otConsentUICallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otConsentUICallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Only the three object arguments are kept alive. The int was copied into the
				// array and has no wrapper to protect.
				GC.KeepAlive (activity);
				GC.KeepAlive (otConfiguration);
				GC.KeepAlive (otConsentUICallback);
			}
		}
		/// <summary>
		/// The marshal name _JniMarshal_PPLILL_V spells out the shape: PP for env and this, then L,
		/// I, L, L for the four parameters, then V.
		/// </summary>
		static Delegate GetShowConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_Handler ()
		{
			if (cb_showConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_ is null)
				cb_showConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_ShowConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_);
			return cb_showConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_;
		}

		/// <summary>
		/// type arrives as a plain int next to the handles, in the same position it holds in the
		/// descriptor.
		/// </summary>
		static void n_ShowConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int type, IntPtr native_otConfiguration, IntPtr native_otConsentUICallback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var otConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration> (native_otConfiguration, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback handle as IOTConsentUICallback without taking ownership. A null
			// handle gives a null callback.
			var otConsentUICallback = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.IOTConsentUICallback> (native_otConsentUICallback, JniHandleOwnership.DoNotTransfer);
			__this.ShowConsentUI (activity, type, otConfiguration, otConsentUICallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showPreferenceCenterUI' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
		[Register ("showPreferenceCenterUI", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetShowPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_Handler")]
		public virtual unsafe void ShowPreferenceCenterUI (global::AndroidX.AppCompat.App.AppCompatActivity? activity)
		{
			// This overload is picked by the AppCompatActivity parameter class in the descriptor.
			// It is one of three showPreferenceCenterUI overloads in this file.
			const string __id = "showPreferenceCenterUI.(Landroidx/appcompat/app/AppCompatActivity;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The Java method is resolved by __id on _members, so a typo in the key string
				// would only fail at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (activity);
			}
		}
		/// <summary>
		/// Connector for the AppCompatActivity overload of showPreferenceCenterUI, cached in its
		/// own field.
		/// </summary>
		static Delegate GetShowPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_Handler ()
		{
			if (cb_showPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_ is null)
				cb_showPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_);
			return cb_showPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_;
		}

		/// <summary>
		/// Wraps both handles with DoNotTransfer and calls the matching C# overload, which a
		/// subclass may override.
		/// </summary>
		static void n_ShowPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.ShowPreferenceCenterUI (activity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showPreferenceCenterUI' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register ("showPreferenceCenterUI", "(Landroidx/fragment/app/FragmentActivity;)V", "GetShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Handler")]
		public virtual unsafe void ShowPreferenceCenterUI (global::AndroidX.Fragment.App.FragmentActivity? activity)
		{
			// This overload differs from the one above only by taking FragmentActivity.
			const string __id = "showPreferenceCenterUI.(Landroidx/fragment/app/FragmentActivity;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Invokes the Java method with the one-element argument array built above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (activity);
			}
		}
		/// <summary>
		/// Connector for the one-argument FragmentActivity overload of showPreferenceCenterUI.
		/// </summary>
		static Delegate GetShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Handler ()
		{
			if (cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_ is null)
				cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_);
			return cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_;
		}

		/// <summary>
		/// The activity handle may be null. Only the receiver carries the null-forgiving !.
		/// </summary>
		static void n_ShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.ShowPreferenceCenterUI (activity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='showPreferenceCenterUI' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTConfiguration']]"
		[Register ("showPreferenceCenterUI", "(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V", "GetShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler")]
		public virtual unsafe void ShowPreferenceCenterUI (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration? otConfiguration)
		{
			// Takes two object parameters and returns void. Slot 0 is the activity and slot 1 is
			// the configuration.
			const string __id = "showPreferenceCenterUI.(Landroidx/fragment/app/FragmentActivity;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__a [1] = new JniArgumentValue ((otConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otConfiguration).Handle);
				// Both handles are passed as they are. The null checks above already turned null
				// arguments into IntPtr.Zero.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (otConfiguration);
			}
		}
		/// <summary>
		/// Uses the two-object marshal shape _JniMarshal_PPLL_V, the same one as the two-argument
		/// showBannerUI connector.
		/// </summary>
		static Delegate GetShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler ()
		{
			if (cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ is null)
				cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_);
			return cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
		}

		/// <summary>
		/// Rewraps the activity and the configuration separately and forwards both to the C#
		/// overload.
		/// </summary>
		static void n_ShowPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_otConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var otConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration> (native_otConfiguration, JniHandleOwnership.DoNotTransfer);
			__this.ShowPreferenceCenterUI (activity, otConfiguration);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='startSDK' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTSdkParams'] and parameter[5][@type='boolean'] and parameter[6][@type='com.solvitro.otpublishers.headless.Public.OTCallback']]"
		[Register ("startSDK", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;ZLcom/solvitro/otpublishers/headless/Public/OTCallback;)V", "GetStartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_Handler")]
		public virtual unsafe void StartSDK (string storageLocation, string? domainIdentifier, string? languageCode, global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams? @params, bool loadOffline, global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback? callback)
		{
			// Six parameters: three Strings, an OTSdkParams object, Z for a Java boolean, and an
			// OTCallback. The return is void.
			const string __id = "startSDK.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;ZLcom/solvitro/otpublishers/headless/Public/OTCallback;)V";
			// Java needs java.lang.String objects, so each C# string becomes a new JNI local
			// reference. These are created before the try but released in its finally.
			IntPtr native_storageLocation = JNIEnv.NewString (storageLocation);
			// The domainIdentifier parameter is nullable, unlike storageLocation, and it is
			// converted the same way.
			IntPtr native_domainIdentifier = JNIEnv.NewString (domainIdentifier);
			IntPtr native_languageCode = JNIEnv.NewString (languageCode);
			try {
				var __a = stackalloc JniArgumentValue [6];
				// Slots 0–2 hold the string references in descriptor order: storage location,
				// domain identifier, language code.
				__a [0] = new JniArgumentValue (native_storageLocation);
				__a [1] = new JniArgumentValue (native_domainIdentifier);
				__a [2] = new JniArgumentValue (native_languageCode);
				__a [3] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// loadOffline fills the Z slot by value, so it needs no conversion or cleanup.
				__a [4] = new JniArgumentValue (loadOffline);
				__a [5] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Releases the three local string references so they do not pile up in the JNI
				// local reference table when StartSDK is called often.
				JNIEnv.DeleteLocalRef (native_storageLocation);
				JNIEnv.DeleteLocalRef (native_domainIdentifier);
				JNIEnv.DeleteLocalRef (native_languageCode);
				// Only the object arguments get KeepAlive. The strings were copies made for Java
				// and have already been freed above.
				GC.KeepAlive (@params);
				GC.KeepAlive (callback);
			}
		}
		/// <summary>
		/// In _JniMarshal_PPLLLLZL_V, the four L are three strings and the params object, Z is
		/// loadOffline, and the last L is the callback.
		/// </summary>
		static Delegate GetStartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_Handler ()
		{
			if (cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_ is null)
				cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZL_V) n_StartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_);
			return cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_;
		}

		/// <summary>
		/// loadOffline arrives as a bool between the params and callback handles, following the
		/// descriptor's Z position.
		/// </summary>
		static void n_StartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storageLocation, IntPtr native_domainIdentifier, IntPtr native_languageCode, IntPtr native__params, bool loadOffline, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads each Java string into a C# string without taking ownership of the JNI
			// reference, which stays with the caller.
			var storageLocation = JNIEnv.GetString (native_storageLocation, JniHandleOwnership.DoNotTransfer);
			var domainIdentifier = JNIEnv.GetString (native_domainIdentifier, JniHandleOwnership.DoNotTransfer);
			var languageCode = JNIEnv.GetString (native_languageCode, JniHandleOwnership.DoNotTransfer);
			// The params and callback handles are wrapped the same way as the UI methods' objects,
			// and either may be null.
			var @params = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (native__params, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Forwards all six values, in order, to the six-argument virtual StartSDK.
			__this.StartSDK (storageLocation, domainIdentifier, languageCode, @params, loadOffline, callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='startSDK' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTSdkParams'] and parameter[5][@type='com.solvitro.otpublishers.headless.Public.OTCallback']]"
		[Register ("startSDK", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V", "GetStartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler")]
		public virtual unsafe void StartSDK (string storageLocation, string? domainIdentifier, string? languageCode, global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams? @params, global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback? callback)
		{
			// Same as the six-argument StartSDK but without the boolean. Its descriptor has no Z,
			// so it is a separate Java overload.
			const string __id = "startSDK.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V";
			// Creates the three Java strings up front. The finally below deletes every one of them
			// whether or not the call throws.
			IntPtr native_storageLocation = JNIEnv.NewString (storageLocation);
			IntPtr native_domainIdentifier = JNIEnv.NewString (domainIdentifier);
			IntPtr native_languageCode = JNIEnv.NewString (languageCode);
			try {
				// Five slots: three strings, then params, then callback, matching the descriptor
				// order.
				var __a = stackalloc JniArgumentValue [5];
				__a [0] = new JniArgumentValue (native_storageLocation);
				__a [1] = new JniArgumentValue (native_domainIdentifier);
				__a [2] = new JniArgumentValue (native_languageCode);
				__a [3] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__a [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Frees the temporary string references once the Java call has returned or thrown.
				JNIEnv.DeleteLocalRef (native_storageLocation);
				JNIEnv.DeleteLocalRef (native_domainIdentifier);
				JNIEnv.DeleteLocalRef (native_languageCode);
				GC.KeepAlive (@params);
				GC.KeepAlive (callback);
			}
		}
		/// <summary>
		/// _JniMarshal_PPLLLLL_V has five L after env and this, one per object or string parameter
		/// of this overload.
		/// </summary>
		static Delegate GetStartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler ()
		{
			if (cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ is null)
				cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_StartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_);
			return cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
		}

		/// <summary>
		/// Java entry point for the five-argument startSDK when a managed subclass overrides it.
		/// </summary>
		static void n_StartSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storageLocation, IntPtr native_domainIdentifier, IntPtr native_languageCode, IntPtr native__params, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the three string handles back into C# strings without taking ownership.
			var storageLocation = JNIEnv.GetString (native_storageLocation, JniHandleOwnership.DoNotTransfer);
			var domainIdentifier = JNIEnv.GetString (native_domainIdentifier, JniHandleOwnership.DoNotTransfer);
			var languageCode = JNIEnv.GetString (native_languageCode, JniHandleOwnership.DoNotTransfer);
			var @params = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (native__params, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Calls the five-argument virtual StartSDK, so an override in a C# subclass receives
			// the call that came from Java.
			__this.StartSDK (storageLocation, domainIdentifier, languageCode, @params, callback);
		}

	}
}
