/*
 * HubViewModelInvoker gives the abstract managed HubViewModel a concrete type, so a Java object of
 * that class can be wrapped when no more specific managed type exists. It holds no state of its
 * own. Each override marshals its arguments and passes the call to Java through the shared
 * _members table with InvokeAbstract calls, which dispatch virtually to the Java implementation.
 * The getters return LiveData wrappers that take over the returned local references, while the
 * load, click and result methods only forward. Null object arguments become zero handles, and
 * managed wrappers are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubViewModel", DoNotGenerateAcw=true)]
	internal partial class HubViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel {

		/// <summary>
		/// This is the only constructor. The runtime calls it with an existing Java handle, so this
		/// type never creates Java objects itself.
		/// </summary>
		public HubViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The table is keyed by HubViewModel's Java class name but bound to the invoker type, so
		/// method lookups resolve the abstract Java methods of that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubViewModel", typeof (HubViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, which the runtime compares against an instance's actual type
		/// when it chooses how to dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='appRatingVisible' and count(parameter)=0]"
		[global::Android.Runtime.Register ("appRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetAppRatingVisibleHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData AppRatingVisible ()
		{
			// InvokeAbstractObjectMethod uses virtual dispatch, because an abstract Java method
			// has no body of its own to call directly. The returned local reference is handed to
			// the LiveData wrapper with TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("appRatingVisible.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='bannerSwimlane' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bannerSwimlane", "()Landroidx/lifecycle/LiveData;", "GetBannerSwimlaneHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData BannerSwimlane ()
		{
			// Same pattern as AppRatingVisible: one virtual Java call, with the result wrapped and
			// owning its reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("bannerSwimlane.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='categoryFilters' and count(parameter)=0]"
		[global::Android.Runtime.Register ("categoryFilters", "()Landroidx/lifecycle/LiveData;", "GetCategoryFiltersHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CategoryFilters ()
		{
			// Each call asks Java afresh, so callers get whatever LiveData the Java object returns
			// at that moment.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("categoryFilters.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='loadAccountInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAccountInformation", "()V", "GetLoadAccountInformationHandler")]
		protected override unsafe void LoadAccountInformation ()
		{
			// There are no arguments, so null is passed for the argument block. A Java exception
			// thrown by the method surfaces as a managed exception.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadAccountInformation.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='loadAppRatingVisibility' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
		protected override unsafe void LoadAppRatingVisibility ()
		{
			// Forwarded without arguments, like LoadAccountInformation. Nothing comes back on the
			// managed side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadAppRatingVisibility.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='loadSwimlanes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadSwimlanes", "()V", "GetLoadSwimlanesHandler")]
		protected override unsafe void LoadSwimlanes ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadSwimlanes.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='logOffUser' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logOffUser", "()V", "GetLogOffUserHandler")]
		public override unsafe void LogOffUser ()
		{
			// This public void method is forwarded with no arguments and no result. Any effect is
			// visible only through the Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("logOffUser.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='moreInfoButtonClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[global::Android.Runtime.Register ("moreInfoButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetMoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected override unsafe void MoreInfoButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a zero handle, which the Java method receives as null.
				// Otherwise the wrapper's existing handle is passed and no new reference is
				// created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The argument block is allocated on the stack and lives only for this call, which
				// is the only time JNI reads it.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("moreInfoButtonClicked.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
			} finally {
				// KeepAlive keeps p0's wrapper, and therefore its handle, valid until Java has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
		[global::Android.Runtime.Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
		public override unsafe void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The AppRatingResult crosses as its Java object handle, and a null result arrives
				// in Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		protected override unsafe void OnHiddenChanged (global::Java.Lang.Boolean p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is a boxed Java Boolean rather than a primitive, so it can also be
				// null, which is passed as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onHiddenChanged.(Ljava/lang/Boolean;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='swimlaneItemClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[global::Android.Runtime.Register ("swimlaneItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetSwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected override unsafe void SwimlaneItemClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as MoreInfoButtonClicked: the item's handle, or zero for null,
				// with the wrapper kept alive through the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("swimlaneItemClicked.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='swimlanes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("swimlanes", "()Landroidx/lifecycle/LiveData;", "GetSwimlanesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Swimlanes ()
		{
			// The returned local reference is taken over by the LiveData wrapper, so it is
			// released when that wrapper is.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("swimlanes.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='watchButtonClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[global::Android.Runtime.Register ("watchButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetWatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected override unsafe void WatchButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshalled like the other item-click methods. Only the Java method name differs.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("watchButtonClicked.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public unsafe override global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// The getter calls the Java method getParentalBlockSuccessfullyUnlocked. Each read
			// makes a new Java call rather than caching a value.
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			// The managed string is copied into a new Java string local reference, because JNI
			// passes string arguments as Java objects.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw handle is passed directly, with no managed wrapper in between, so no
				// KeepAlive is needed here.
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local reference made above is deleted in finally, so it is released even if
				// the Java call throws. Without this, repeated calls within one long native frame
				// would pile up local references.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
