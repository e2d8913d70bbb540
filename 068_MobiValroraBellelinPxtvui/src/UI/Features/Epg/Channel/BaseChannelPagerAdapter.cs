/*
 * Managed peer of a Java abstract pager adapter built on FragmentStatePagerAdapter. Calls made
 * from C# (Count, RealCount, GetItem, SetChannels) go through JNI to the Java methods, looked up
 * through the shared _members table by name and signature. Calls made from Java come in through
 * the static n_ callbacks: each one finds the managed peer for the Java handle and runs the
 * managed member, so a C# override takes effect. The delegate for each callback is created on
 * first request and cached in a static field. BaseChannelPagerAdapterInvoker is the concrete form
 * of the abstract class, and it sends CreateFragment back to Java.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Interop;

using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelPagerAdapter", DoNotGenerateAcw=true)]
public abstract class BaseChannelPagerAdapter : global::AndroidX.Fragment.App.FragmentStatePagerAdapter {
	/// <summary>
	/// Registered under the Java field name so the Java and C# code share one value; the value is
	/// given here without any meaning attached.
	/// </summary>
	[Register ("CYCLES")]
	public const int Cycles = 50;

	/// <summary>
	/// Null until GetGetCountHandler first runs; after that the same delegate is returned on every
	/// call.
	/// </summary>
	static Delegate? cb_getCount;
#pragma warning disable 0169
	/// <summary>
	/// The cached delegates below follow the same lazy pattern, one for each Java method that can
	/// call into managed code.
	/// </summary>
	static Delegate? cb_getRealCount;
	static Delegate? cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_;
	static Delegate? cb_getItem_I;
	static Delegate? cb_setChannels_Ljava_util_List_;

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelPagerAdapter']/method[@name='createFragment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.channel.EpgChannel'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
	[Register ("createFragment", "(ILmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "GetCreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_Handler")]
	protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment? CreateFragment (int p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel? p1, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder? p2);
#pragma warning restore 0169

	/// <summary>
	/// Binds this type to its Java class name; every JNI method and constructor lookup in this
	/// class goes through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelPagerAdapter", typeof (BaseChannelPagerAdapter));
	/// <summary>
	/// Uses `new` to hide the inherited member, so that it returns the JNI class handle of this
	/// Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the runtime which Java class and managed type this peer
	/// was bound to, so that JNI calls resolve against the right class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one; transfer decides whether
	/// this peer takes over the incoming reference.
	/// </summary>
	protected BaseChannelPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelPagerAdapter']/constructor[@name='BaseChannelPagerAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.FragmentManager'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
	[Register (".ctor", "(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", "")]
	public unsafe BaseChannelPagerAdapter (global::Android.Content.Context? context, global::AndroidX.Fragment.App.FragmentManager fm, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder? airingLayoutInfoHolder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java object already exists for this peer, so
		// creating another one would leave two Java objects for one managed instance.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A null argument becomes IntPtr.Zero, which Java receives as null; the three slots
			// must follow the order of the constructor signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
			__args [2] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// class rather than of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", GetType (), __args);
			// The handle has to be set before FinishCreateInstance runs, because that step needs
			// this peer already linked to the new Java object; this peer takes over the local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same signature and arguments that were used to start
			// it.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", this, __args);
		} finally {
			// Keeps each argument alive until the JNI calls that used its raw handle are done, so
			// garbage collection can't release it partway through.
			GC.KeepAlive (context);
			GC.KeepAlive (fm);
			GC.KeepAlive (airingLayoutInfoHolder);
		}
	}

	/// <summary>
	/// Java-side method registration calls this to get the callback for getCount; the delegate is
	/// built only on the first call.
	/// </summary>
	static Delegate GetGetCountHandler ()
	{
		if (cb_getCount == null)
			cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
		return cb_getCount;
	}

	/// <summary>
	/// Looks up the existing managed peer without taking over Java's reference, then reads Count,
	/// so any C# override decides what Java gets.
	/// </summary>
	static int n_GetCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Count;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelPagerAdapter']/method[@name='getCount' and count(parameter)=0]"
	public override unsafe int Count {
		[Register ("getCount", "()I", "GetGetCountHandler")]
		get {
			// Method IDs are keyed as name.signature; the call is made on the Java object, which
			// may in turn call back into a managed override through n_GetCount.
			const string __id = "getCount.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Same lazy caching as GetGetCountHandler, here for getRealCount.
	/// </summary>
	static Delegate GetGetRealCountHandler ()
	{
		if (cb_getRealCount == null)
			cb_getRealCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRealCount);
		return cb_getRealCount;
	}

	/// <summary>
	/// Returns the managed peer's RealCount to Java, so a C# override of RealCount is what Java
	/// sees.
	/// </summary>
	static int n_GetRealCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.RealCount;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelPagerAdapter']/method[@name='getRealCount' and count(parameter)=0]"
	public virtual unsafe int RealCount {
		[Register ("getRealCount", "()I", "GetGetRealCountHandler")]
		get {
			// Reads the value from the Java method getRealCount with no arguments.
			const string __id = "getRealCount.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Creates the callback for createFragment the first time it is asked for and caches it.
	/// </summary>
	static Delegate GetCreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_Handler ()
	{
		if (cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ == null)
			cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_);
		return cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_;
	}

	/// <summary>
	/// Turns the channel and holder handles into their managed peers without taking ownership,
	/// calls the abstract CreateFragment, and hands Java a new local reference to the fragment it
	/// returns.
	/// </summary>
	static IntPtr n_CreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel? p1 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder? p2 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (native_p2, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFragment (p0, p1, p2));
		return __ret;
	}

	static Delegate GetGetItem_IHandler ()
	{
		if (cb_getItem_I == null)
			cb_getItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItem_I);
		return cb_getItem_I;
	}

	/// <summary>
	/// Runs the managed GetItem for the position Java asked for and returns a local reference that
	/// Java can use.
	/// </summary>
	static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetItem (position));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelPagerAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getItem", "(I)Landroidx/fragment/app/Fragment;", "GetGetItem_IHandler")]
	public override unsafe global::AndroidX.Fragment.App.Fragment? GetItem (int position)
	{
		// The position is passed to Java unchanged; no bounds check is made on the C# side.
		const string __id = "getItem.(I)Landroidx/fragment/app/Fragment;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (position);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The local reference that comes back is given to the wrapper, so no separate
		// DeleteLocalRef is needed here.
		return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Lazily builds and caches the callback that Java uses for setChannels.
	/// </summary>
	static Delegate GetSetChannels_Ljava_util_List_Handler ()
	{
		if (cb_setChannels_Ljava_util_List_ == null)
			cb_setChannels_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannels_Ljava_util_List_);
		return cb_setChannels_Ljava_util_List_;
	}

	/// <summary>
	/// Converts the incoming Java list handle to a managed list of EpgChannel and passes it to
	/// SetChannels, so that a C# override receives it.
	/// </summary>
	static void n_SetChannels_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channels)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel>? channels = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel>.FromJniHandle (native_channels, JniHandleOwnership.DoNotTransfer);
		__this.SetChannels (channels);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelPagerAdapter']/method[@name='setChannels' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
	[Register ("setChannels", "(Ljava/util/List;)V", "GetSetChannels_Ljava_util_List_Handler")]
	public virtual unsafe void SetChannels (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel>? channels)
	{
		const string __id = "setChannels.(Ljava/util/List;)V";

		// Turns the managed list into a Java list local reference for the call.
		var native_channels = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel>.ToLocalJniHandle (channels);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_channels);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Runs even when the Java call throws, so the local reference made for the list is
			// always released.
			JNIEnv.DeleteLocalRef (native_channels);
			GC.KeepAlive (channels);
		}
	}

}

/// <summary>
/// Concrete type for the abstract adapter; the runtime uses it to wrap a Java instance that has no
/// managed subclass of its own, and its only addition is CreateFragment.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelPagerAdapter", DoNotGenerateAcw=true)]
internal class BaseChannelPagerAdapterInvoker : BaseChannelPagerAdapter {
	public BaseChannelPagerAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// A table of its own bound to the invoker type, so lookups for this wrapper use the invoker as
	/// their managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelPagerAdapter", typeof (BaseChannelPagerAdapterInvoker));

	[Register ("createFragment", "(ILmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "GetCreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_Handler")]
	protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment CreateFragment (int p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel? p1, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder? p2)
	{
		const string __id = "createFragment.(ILmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Makes a virtual call to the Java createFragment, because an abstract method has no
			// body that could be called directly.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps both arguments alive until the JNI call that used their handles has returned.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}
	}

}
