/*
 * Wraps the Java TabletChannelPagerAdapter, the tablet counterpart of the phone adapter, built on
 * BaseChannelPagerAdapter. Its constructor creates the Java adapter from a Context, a
 * FragmentManager and an AiringLayoutInfoHolder. CreateFragment produces the page fragment for a
 * position and channel by calling the Java method virtually. When Java calls createFragment and
 * the managed type overrides it, the call returns through the static n_CreateFragment callback,
 * which rewraps the position, channel and holder before running the override. The callback's
 * delegate is created on first request by the handler named in the Register attribute, then
 * reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelPagerAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelPagerAdapter", DoNotGenerateAcw=true)]
	public class TabletChannelPagerAdapter : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter {

		/// <summary>
		/// Keyed by the tablet adapter's JNI class name and managed type. Each lookup below
		/// resolves through this table, so the name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelPagerAdapter", typeof (TabletChannelPagerAdapter));

		/// <summary>
		/// Hides the base adapter's class_ref, so this class reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs member lookups on this instance to this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, reports the Java class and managed type this wrapper represents, so
		/// the base wrapper can tell an exact instance from a managed subclass when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime constructor for wrapping a Java adapter that already exists. It creates nothing,
		/// and transfer sets who owns the reference.
		/// </summary>
		protected TabletChannelPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelPagerAdapter']/constructor[@name='TabletChannelPagerAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.FragmentManager'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register (".ctor", "(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", "")]
		public unsafe TabletChannelPagerAdapter (global::Android.Content.Context context, global::AndroidX.Fragment.App.FragmentManager fm, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle shows that the Java adapter already exists, so constructing
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments become IntPtr.Zero and reach Java as null. The other two
				// arguments follow the same rule.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				__args [2] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
				// The same constructor signature is used to allocate the object and then to run
				// the constructor. Binding the handle in between lets callbacks made from the Java
				// constructor find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", this, __args);
			} finally {
				// Keeps all three argument wrappers reachable until construction has finished, so
				// their handles remain valid.
				GC.KeepAlive (context);
				GC.KeepAlive (fm);
				GC.KeepAlive (airingLayoutInfoHolder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelPagerAdapter']/method[@name='createFragment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.channel.EpgChannel'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register ("createFragment", "(ILmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "GetCreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_Handler")]
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment CreateFragment (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel channel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder)
		{
			// The lookup key combines the method name with its JNI signature: int, EpgChannel and
			// AiringLayoutInfoHolder in, BaseChannelFragment out.
			const string __id = "createFragment.(ILmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Passed to Java unchanged; no range check is made here.
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				__args [2] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
				// Virtual dispatch lets the Java implementation, or a managed override reached
				// through the callback, create the fragment.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned fragment and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until the Java call has completed.
				GC.KeepAlive (channel);
				GC.KeepAlive (airingLayoutInfoHolder);
			}
		}

		/// <summary>
		/// Cached createFragment callback delegate, built on first use.
		/// </summary>
		static Delegate cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the handler name in the Register attribute when it binds
		/// createFragment to managed code.
		/// </summary>
		static Delegate GetCreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_Handler ()
		{
			if (cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ == null)
				cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_);
			return cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_;
		}

		/// <summary>
		/// Java-to-managed entry for createFragment. The delegate's parameters are the JNI
		/// environment, this, the position, the channel handle and the holder handle, and it
		/// returns a handle.
		/// </summary>
		static IntPtr n_CreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_channel, IntPtr native_airingLayoutInfoHolder)
		{
			// All three references are borrowed from the Java caller, so each is wrapped with
			// DoNotTransfer.
			Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelPagerAdapter __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel channel = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel> (native_channel, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (native_airingLayoutInfoHolder, JniHandleOwnership.DoNotTransfer);
			// Converts the override's fragment into a new local reference for Java to use as the
			// call's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFragment (position, channel, airingLayoutInfoHolder));
			return __ret;
		}
#pragma warning restore 0169
	}
}
