/*
 * Lets managed code subclass and drive an abstract Java view model class across JNI, and lets Java
 * call back into that managed code. Calls go both ways. Managed code reaches Java through the
 * shared _members table, passing a JNI name-and-signature string to its InvokeVirtual* methods.
 * Java reaches managed code through static n_ callbacks; the Get*Handler methods named in the
 * Register attributes build their delegates lazily and cache them in cb_ fields. Abstract members
 * have only the Java-to-managed path, so a concrete managed subclass must implement them, while
 * virtual members call the Java method unless overridden. A nested class exposes three read-only
 * values the same way, and handle ownership flags decide which side releases each JNI reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubViewModel", DoNotGenerateAcw=true)]
	public abstract partial class HubViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
		// AndroidX.Lifecycle.LiveData doesn't implement IList
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='appRatingVisible' and count(parameter)=0]"
		[global::Android.Runtime.Register ("appRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetAppRatingVisibleHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData AppRatingVisible ();

		// AndroidX.Lifecycle.LiveData doesn't implement IList
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='bannerSwimlane' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bannerSwimlane", "()Landroidx/lifecycle/LiveData;", "GetBannerSwimlaneHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData BannerSwimlane ();

		// AndroidX.Lifecycle.LiveData doesn't implement IList
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='categoryFilters' and count(parameter)=0]"
		[global::Android.Runtime.Register ("categoryFilters", "()Landroidx/lifecycle/LiveData;", "GetCategoryFiltersHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CategoryFilters ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='loadAccountInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAccountInformation", "()V", "GetLoadAccountInformationHandler")]
		protected abstract void LoadAccountInformation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='loadAppRatingVisibility' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
		protected abstract void LoadAppRatingVisibility ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='loadSwimlanes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadSwimlanes", "()V", "GetLoadSwimlanesHandler")]
		protected abstract void LoadSwimlanes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='logOffUser' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logOffUser", "()V", "GetLogOffUserHandler")]
		public abstract void LogOffUser ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='moreInfoButtonClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[global::Android.Runtime.Register ("moreInfoButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetMoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected abstract void MoreInfoButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
		[global::Android.Runtime.Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
		public abstract void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		protected abstract void OnHiddenChanged (global::Java.Lang.Boolean p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='swimlaneItemClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[global::Android.Runtime.Register ("swimlaneItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetSwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected abstract void SwimlaneItemClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0);

		// AndroidX.Lifecycle.LiveData doesn't implement IList
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='swimlanes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("swimlanes", "()Landroidx/lifecycle/LiveData;", "GetSwimlanesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Swimlanes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='watchButtonClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[global::Android.Runtime.Register ("watchButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetWatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected abstract void WatchButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string pin);

		/// <summary>
		/// Caches the callback delegate for getLogoutFlowState; it stays null until the runtime
		/// first asks GetGetLogoutFlowStateHandler for it, and the shown code never clears it
		/// afterwards.
		/// </summary>
		static Delegate? cb_getLogoutFlowState;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on the
		/// LogoutFlowState getter, and uses the delegate it returns to route Java's
		/// getLogoutFlowState calls into a managed override.
		/// </summary>
		static Delegate GetGetLogoutFlowStateHandler ()
		{
			// The null check makes creation lazy. Two threads racing here could each build a
			// delegate, but both wrap the same n_ method, so whichever one is stored behaves the
			// same.
			if (cb_getLogoutFlowState is null)
				cb_getLogoutFlowState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoutFlowState);
			return cb_getLogoutFlowState;
		}

		/// <summary>
		/// Java calls this with its environment pointer and a reference to the Java object; the
		/// _JniMarshal_PP_L shape means two pointer arguments and an object reference as the
		/// result.
		/// </summary>
		static IntPtr n_GetLogoutFlowState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI call frame; the
			// managed wrapper looked up or created here must not release it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property here dispatches to any managed override, and
			// ToLocalJniHandle turns the managed result back into a local reference, since Java
			// expects a JNI handle rather than a managed object.
			return JNIEnv.ToLocalJniHandle (__this.LogoutFlowState);
		}
#pragma warning restore 0169

		// AndroidX.Lifecycle.LiveData doesn't implement IList
		public virtual unsafe global::AndroidX.Lifecycle.LiveData LogoutFlowState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='getLogoutFlowState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogoutFlowState", "()Landroidx/lifecycle/LiveData;", "GetGetLogoutFlowStateHandler")]
			get {
				// The key is the Java method name plus its JNI signature: no parameters, returning
				// androidx.lifecycle.LiveData. It must match the Java class exactly, or the method
				// lookup fails at call time.
				const string __id = "getLogoutFlowState.()Landroidx/lifecycle/LiveData;";
				// The call goes through the Java method, so a subclass that does not override
				// LogoutFlowState gets the Java class's own getter result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and frees it; the trailing ! only silences the nullable warning and adds no
				// runtime check.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy delegate cache as above, but for the protected mutable variant of the logout
		/// state.
		/// </summary>
		static Delegate? cb_getMutableLogoutFlowState;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the MutableLogoutFlowState getter; the same
		/// _JniMarshal_PP_L shape is used because this getter also takes no arguments and returns
		/// an object.
		/// </summary>
		static Delegate GetGetMutableLogoutFlowStateHandler ()
		{
			if (cb_getMutableLogoutFlowState is null)
				cb_getMutableLogoutFlowState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMutableLogoutFlowState);
			return cb_getMutableLogoutFlowState;
		}

		/// <summary>
		/// Java reaches the protected getter only through this static callback, since the property
		/// is not visible outside the class hierarchy on the managed side.
		/// </summary>
		static IntPtr n_GetMutableLogoutFlowState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is read through the property, so a subclass override is what Java
			// receives, again as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.MutableLogoutFlowState);
		}
#pragma warning restore 0169

		// AndroidX.Lifecycle.MutableLiveData doesn't implement IList
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='getMutableLogoutFlowState' and count(parameter)=0]"
		protected virtual unsafe global::AndroidX.Lifecycle.MutableLiveData MutableLogoutFlowState {
			// Register sits on the getter, the accessor Java actually calls, and ties Java's
			// getMutableLogoutFlowState to GetGetMutableLogoutFlowStateHandler.
			[global::Android.Runtime.Register ("getMutableLogoutFlowState", "()Landroidx/lifecycle/MutableLiveData;", "GetGetMutableLogoutFlowStateHandler")]
			get {
				// The signature's return type is MutableLiveData, not the LiveData used by
				// getLogoutFlowState; the two are different Java methods and need distinct keys.
				const string __id = "getMutableLogoutFlowState.()Landroidx/lifecycle/MutableLiveData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as MutableLiveData with TransferLocalRef, so the wrapper
				// owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// AppRatingVisible is abstract and has no managed body that calls Java, so this delegate
		/// is the only route: it carries Java's appRatingVisible call to the subclass
		/// implementation.
		/// </summary>
		static Delegate? cb_appRatingVisible;
#pragma warning disable 0169
		static Delegate GetAppRatingVisibleHandler ()
		{
			if (cb_appRatingVisible is null)
				cb_appRatingVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AppRatingVisible);
			return cb_appRatingVisible;
		}

		static IntPtr n_AppRatingVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the abstract method, which a concrete subclass must implement, and returns its
			// LiveData to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.AppRatingVisible ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the bannerSwimlane callback; built on first request and reused afterwards,
		/// like every cb_ field in this class.
		/// </summary>
		static Delegate? cb_bannerSwimlane;
#pragma warning disable 0169
		static Delegate GetBannerSwimlaneHandler ()
		{
			if (cb_bannerSwimlane is null)
				cb_bannerSwimlane = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BannerSwimlane);
			return cb_bannerSwimlane;
		}

		static IntPtr n_BannerSwimlane (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's bannerSwimlane call to the managed implementation and returns its
			// result as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.BannerSwimlane ());
		}
#pragma warning restore 0169

		static Delegate? cb_categoryFilters;
#pragma warning disable 0169
		static Delegate GetCategoryFiltersHandler ()
		{
			if (cb_categoryFilters is null)
				cb_categoryFilters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CategoryFilters);
			return cb_categoryFilters;
		}

		static IntPtr n_CategoryFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern for categoryFilters: look up the managed peer, call the abstract
			// member, return a local reference.
			return JNIEnv.ToLocalJniHandle (__this.CategoryFilters ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The loader callbacks use _JniMarshal_PP_V, meaning no arguments beyond the environment
		/// and object, and no return value.
		/// </summary>
		static Delegate? cb_loadAccountInformation;
#pragma warning disable 0169
		static Delegate GetLoadAccountInformationHandler ()
		{
			if (cb_loadAccountInformation is null)
				cb_loadAccountInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAccountInformation);
			return cb_loadAccountInformation;
		}

		static void n_LoadAccountInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// LoadAccountInformation is protected abstract; this static method is how the Java
			// side invokes it, and nothing is returned to convert.
			__this.LoadAccountInformation ();
		}
#pragma warning restore 0169

		static Delegate? cb_loadAppRatingVisibility;
#pragma warning disable 0169
		static Delegate GetLoadAppRatingVisibilityHandler ()
		{
			if (cb_loadAppRatingVisibility is null)
				cb_loadAppRatingVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAppRatingVisibility);
			return cb_loadAppRatingVisibility;
		}

		static void n_LoadAppRatingVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards loadAppRatingVisibility to the managed implementation; as a void call it
			// needs no result handling.
			__this.LoadAppRatingVisibility ();
		}
#pragma warning restore 0169

		static Delegate? cb_loadSwimlanes;
#pragma warning disable 0169
		static Delegate GetLoadSwimlanesHandler ()
		{
			if (cb_loadSwimlanes is null)
				cb_loadSwimlanes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadSwimlanes);
			return cb_loadSwimlanes;
		}

		static void n_LoadSwimlanes (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards loadSwimlanes the same way; the JNI call returns once the managed method
			// returns.
			__this.LoadSwimlanes ();
		}
#pragma warning restore 0169

		static Delegate? cb_logOffUser;
#pragma warning disable 0169
		static Delegate GetLogOffUserHandler ()
		{
			if (cb_logOffUser is null)
				cb_logOffUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LogOffUser);
			return cb_logOffUser;
		}

		static void n_LogOffUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// LogOffUser is public, but Java calls still arrive here and reach the managed
			// implementation through this callback.
			__this.LogOffUser ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The click callbacks use _JniMarshal_PPL_V, which adds one object reference argument,
		/// here the SwimlaneItem, to the environment and object pointers.
		/// </summary>
		static Delegate? cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
		static Delegate GetMoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ is null)
				cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		static void n_MoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The item reference is wrapped with DoNotTransfer for the same reason as the object
			// itself: it belongs to the JNI call frame, not to the managed wrapper.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MoreInfoButtonClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for navigateToSeriesDetail; unlike the abstract getters, this member is virtual
		/// and also has a managed body below.
		/// </summary>
		static Delegate? cb_navigateToSeriesDetail;
#pragma warning disable 0169
		static Delegate GetNavigateToSeriesDetailHandler ()
		{
			if (cb_navigateToSeriesDetail is null)
				cb_navigateToSeriesDetail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NavigateToSeriesDetail);
			return cb_navigateToSeriesDetail;
		}

		static IntPtr n_NavigateToSeriesDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so Java receives a managed override's LiveData when one
			// exists, or the Java implementation's result otherwise.
			return JNIEnv.ToLocalJniHandle (__this.NavigateToSeriesDetail ());
		}
#pragma warning restore 0169

		// AndroidX.Lifecycle.LiveData doesn't implement IList
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='navigateToSeriesDetail' and count(parameter)=0]"
		[global::Android.Runtime.Register ("navigateToSeriesDetail", "()Landroidx/lifecycle/LiveData;", "GetNavigateToSeriesDetailHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData NavigateToSeriesDetail ()
		{
			// The key names navigateToSeriesDetail with no parameters and a LiveData result; this
			// is the Java method invoked when no managed override replaces it.
			const string __id = "navigateToSeriesDetail.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned reference is taken over by the LiveData wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the onAppRatingResult callback, whose single argument is an AppRatingResult
		/// object reference.
		/// </summary>
		static Delegate? cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
#pragma warning disable 0169
		static Delegate GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler ()
		{
			if (cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ is null)
				cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_);
			return cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
		}

		static void n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// AppRatingResult arrives as a Java object reference and is wrapped as that bound type
			// before the abstract handler runs.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAppRatingResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The onHiddenChanged callback takes a boxed java.lang.Boolean, not a primitive boolean,
		/// so it uses the reference-argument shape.
		/// </summary>
		static Delegate? cb_onHiddenChanged_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetOnHiddenChanged_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onHiddenChanged_Ljava_lang_Boolean_ is null)
				cb_onHiddenChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHiddenChanged_Ljava_lang_Boolean_);
			return cb_onHiddenChanged_Ljava_lang_Boolean_;
		}

		static void n_OnHiddenChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Because the flag is an object reference, the handler receives a Java.Lang.Boolean
			// wrapper rather than a C# bool.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHiddenChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for reloadData; ReloadData is virtual, so Java may route through this callback to
		/// a managed override.
		/// </summary>
		static Delegate? cb_reloadData;
#pragma warning disable 0169
		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData is null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadData);
			return cb_reloadData;
		}

		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Invokes the virtual ReloadData, reaching a subclass override when present; otherwise
			// that call goes back to the Java method.
			__this.ReloadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			// ()V: no arguments and no result.
			const string __id = "reloadData.()V";
			// Nothing is returned, so there is no handle to take ownership of after the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for swimlaneItemClicked, built once with the one-argument shape.
		/// </summary>
		static Delegate? cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
		static Delegate GetSwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ is null)
				cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		static void n_SwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Passes the wrapped item to the protected abstract click handler that the subclass
			// implements.
			__this.SwimlaneItemClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the swimlanes getter callback, the last of the LiveData getters routed this
		/// way.
		/// </summary>
		static Delegate? cb_swimlanes;
#pragma warning disable 0169
		static Delegate GetSwimlanesHandler ()
		{
			if (cb_swimlanes is null)
				cb_swimlanes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Swimlanes);
			return cb_swimlanes;
		}

		static IntPtr n_Swimlanes (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the implementation's LiveData to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Swimlanes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for watchButtonClicked, which takes a SwimlaneItem like the other two click
		/// handlers.
		/// </summary>
		static Delegate? cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
		static Delegate GetWatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ is null)
				cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		static void n_WatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the wrapped item to the protected abstract WatchButtonClicked.
			__this.WatchButtonClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for unlockParentalBlock, whose one argument is a java.lang.String reference.
		/// </summary>
		static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ is null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString converts the Java string reference into a managed string; DoNotTransfer
			// leaves releasing the reference to the JNI frame.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// The converted PIN is handed unchanged to the abstract UnlockParentalBlock.
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getter of ParentalBlockSuccessfullyUnlocked, an abstract property with no
		/// managed body that calls Java.
		/// </summary>
		static Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked is null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the abstract property, so the subclass's LiveData is what Java receives.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}

#pragma warning restore 0169

		// AndroidX.Lifecycle.LiveData doesn't implement IList
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")] get;
		}
		/// <summary>
		/// new hides the base class_ref, so code in this type resolves the HubViewModel Java class
		/// rather than BaseViewModel's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The class handle comes from _members, which resolves the Java class from the
				// name given below.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One JniPeerMembers per bound class: it ties the Java class name to this managed type and
		/// serves every __id lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubViewModel", typeof (HubViewModel));

		/// <summary>
		/// Returned to the Java.Lang.Object base so inherited members use this class's table rather
		/// than the one for BaseViewModel.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base the Java class handle for this binding's Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base the managed type that this table was built for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells the base whether to take over the
		/// given reference.
		/// </summary>
		protected HubViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/constructor[@name='HubViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HubViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer already has a Java object, so creating another
			// here would leave two Java instances behind one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// ()V selects the Java no-argument constructor.
			const string __id = "()V";
			// GetType() rather than typeof(HubViewModel) starts a Java instance of the subclass's
			// Java type; since HubViewModel is abstract, this is always a subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made while that constructor runs can find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel.HubNavigationParams']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubViewModel$HubNavigationParams", DoNotGenerateAcw=true)]
		public class HubNavigationParams : global::Java.Lang.Object {
			/// <summary>
			/// Hides the outer class's class_ref with this nested class's own Java class handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A separate table keyed to the nested Java class name, with $ separating it from the
			/// outer class, and used by the three getters below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubViewModel$HubNavigationParams", typeof (HubNavigationParams));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is this activation constructor, so managed code gets instances
			/// from Java rather than creating them.
			/// </summary>
			protected HubNavigationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cache for the getId callback, used when a managed subclass overrides Id.
			/// </summary>
			static Delegate? cb_getId;
#pragma warning disable 0169
			static Delegate GetGetIdHandler ()
			{
				if (cb_getId is null)
					cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
				return cb_getId;
			}

			static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel.HubNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel.HubNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString turns the managed Id into a Java string reference, which becomes
				// Java's return value.
				return JNIEnv.NewString (__this.Id);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel.HubNavigationParams']/method[@name='getId' and count(parameter)=0]"
			public virtual unsafe string? Id {
				[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
				get {
					// The key is getId with no parameters and a java.lang.String result.
					const string __id = "getId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned Java string to a managed one, and
					// TransferLocalRef lets it release that local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the getImageUrl callback, following the same pattern as getId.
			/// </summary>
			static Delegate? cb_getImageUrl;
#pragma warning disable 0169
			static Delegate GetGetImageUrlHandler ()
			{
				if (cb_getImageUrl is null)
					cb_getImageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageUrl);
				return cb_getImageUrl;
			}

			static IntPtr n_GetImageUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel.HubNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel.HubNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed ImageUrl to Java as a new Java string.
				return JNIEnv.NewString (__this.ImageUrl);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel.HubNavigationParams']/method[@name='getImageUrl' and count(parameter)=0]"
			public virtual unsafe string? ImageUrl {
				[global::Android.Runtime.Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler")]
				get {
					const string __id = "getImageUrl.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result to a managed string and releases the local reference in
					// the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for getPosition, using _JniMarshal_PP_I, whose result is a primitive int.
			/// </summary>
			static Delegate? cb_getPosition;
#pragma warning disable 0169
			static Delegate GetGetPositionHandler ()
			{
				if (cb_getPosition is null)
					cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPosition);
				return cb_getPosition;
			}

			/// <summary>
			/// A primitive int crosses JNI directly, so no handle conversion is needed in either
			/// direction.
			/// </summary>
			static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel.HubNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel.HubNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Position;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel.HubNavigationParams']/method[@name='getPosition' and count(parameter)=0]"
			public virtual unsafe int Position {
				[global::Android.Runtime.Register ("getPosition", "()I", "GetGetPositionHandler")]
				get {
					const string __id = "getPosition.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}
		}
	}
}
