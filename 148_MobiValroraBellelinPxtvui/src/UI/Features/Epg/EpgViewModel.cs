/*
 * Lets a Java object that is known only as the abstract Java class EpgViewModel be used through
 * the managed EpgViewModel API. Every override forwards straight to the Java method of the same
 * name through an InvokeAbstract call on the shared _members table. The call dispatches to
 * whatever implementation the Java object has. String arguments become temporary Java strings that
 * are deleted in finally blocks, and object arguments are kept alive until the call returns.
 * Returned Java objects are wrapped as managed objects that take over the returned local
 * reference.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", DoNotGenerateAcw=true)]
internal class EpgViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel {

	/// <summary>
	/// Peer-member table for the Java EpgViewModel class, tied to this invoker type; every
	/// forwarded call finds its Java method ID here by the name and signature string.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", typeof (EpgViewModelInvoker));

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The only constructor, so instances exist only as wrappers around Java objects that already
	/// exist; transfer decides whether the wrapper owns the handle.
	/// </summary>
	public EpgViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='airingClicked' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("airingClicked", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAiringClicked_Ljava_lang_String_Ljava_lang_String_Handler")]
	public override unsafe void AiringClicked (string p0, string? p1)
	{
		// Each string becomes a new Java string local reference. Both are created before the try,
		// and finally deletes both even if the Java method throws.
		var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// Abstract dispatch always calls the Java object's own override, because the declaring
			// class has no body that could be called non-virtually.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("airingClicked.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='channels' and count(parameter)=0]"
	[global::Android.Runtime.Register ("channels", "()Landroidx/lifecycle/LiveData;", "GetChannelsHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData Channels ()
	{
		const string __id = "channels.()Landroidx/lifecycle/LiveData;";
			// Java hands back a local reference. TransferLocalRef lets the LiveData wrapper take
			// it over, so it is neither leaked nor released twice.
			JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
	[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
	public override unsafe void CheckParentalControlActive ()
	{
		const string __id = "checkParentalControlActive.()V";
		// Takes no arguments and returns nothing, so null stands in for the argument pointer.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='clearCache' and count(parameter)=0]"
	[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler")]
	protected override unsafe void ClearCache ()
	{
		const string __id = "clearCache.()V";
		// Same no-argument forwarding; in managed code it is protected, so only subclasses can
		// call it.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='dates' and count(parameter)=0]"
	[global::Android.Runtime.Register ("dates", "()Landroidx/lifecycle/LiveData;", "GetDatesHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData Dates ()
	{
		const string __id = "dates.()Landroidx/lifecycle/LiveData;";
			// Same ownership handling as Channels: the wrapper takes over the returned local
			// reference.
			JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='fragmentPaused' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("fragmentPaused", "(Ljava/lang/String;)V", "GetFragmentPaused_Ljava_lang_String_Handler")]
	public override unsafe void FragmentPaused (string p0)
	{
		// The name string is created before the try so finally always has a valid reference to
		// delete.
		var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("fragmentPaused.(Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getChannelWithAirings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getChannelWithAirings", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;", "GetGetChannelWithAirings_Ljava_lang_String_Handler")]
	public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? GetChannelWithAirings (string p0)
	{
		var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The result may be null when the Java method returns null, which is why the return
			// type is nullable.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getChannelWithAirings.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;", this, __args);
			// The wrapper takes over the returned reference before finally runs; finally deletes
			// only the argument string.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='loadAiringsByChannelId' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.ChannelWithAirings']]"
	[global::Android.Runtime.Register ("loadAiringsByChannelId", "(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;)V", "GetLoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_Handler")]
	protected override unsafe void LoadAiringsByChannelId (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null ChannelWithAirings is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "loadAiringsByChannelId.(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps p0 reachable until Java has finished with its handle.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
	[global::Android.Runtime.Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
	protected override unsafe void OnHiddenChanged (global::Java.Lang.Boolean? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is a boxed java.lang.Boolean, so it can be null as well as true or false;
			// null goes to Java as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "onHiddenChanged.(Ljava/lang/Boolean;)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='parentalControlActive' and count(parameter)=0]"
	[global::Android.Runtime.Register ("parentalControlActive", "()Landroidx/lifecycle/LiveData;", "GetParentalControlActiveHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData ParentalControlActive ()
	{
		const string __id = "parentalControlActive.()Landroidx/lifecycle/LiveData;";
			// Returns the LiveData wrapper, which takes over the returned local reference like
			// Channels and Dates.
			JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='refreshActiveChannels' and count(parameter)=0]"
	[global::Android.Runtime.Register ("refreshActiveChannels", "()V", "GetRefreshActiveChannelsHandler")]
	protected override unsafe void RefreshActiveChannels ()
	{
		const string __id = "refreshActiveChannels.()V";
		// No arguments and no result; the call is forwarded unchanged.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='reloadEpgWindow' and count(parameter)=0]"
	[global::Android.Runtime.Register ("reloadEpgWindow", "()V", "GetReloadEpgWindowHandler")]
	public override unsafe void ReloadEpgWindow ()
	{
		const string __id = "reloadEpgWindow.()V";
		// Same no-argument forwarding, public in managed code.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
	public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
		// Exposed as a read-only property because the Java method is a no-argument getter
		// returning LiveData.
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		get {
			const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
	public override unsafe void UnlockParentalBlock (string pin)
	{
		// The PIN is copied into a Java string that lives only for this call and is deleted in
		// finally.
		var native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pin);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
		}
	}
}
