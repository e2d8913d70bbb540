/*
 * Wraps the Java class TabletChannelPagerAdapter as a BaseChannelPagerAdapter subclass. Managed
 * code calls createFragment on the Java side through CreateFragment. Java reaches a managed
 * override through the n_CreateFragment callback, whose delegate is built once and cached. The
 * three-argument constructor allocates the Java object, binds this wrapper and then runs the Java
 * constructor with a Context, a FragmentManager and an AiringLayoutInfoHolder. Arguments are
 * borrowed handles, sent as IntPtr.Zero when null and kept alive through each call, while returned
 * fragments are taken over with TransferLocalRef.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelPagerAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelPagerAdapter", DoNotGenerateAcw=true)]
	public class TabletChannelPagerAdapter : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelPagerAdapter {
		/// <summary>
		/// Created the first time the handler getter below is called, then reused; the name spells
		/// out the int, EpgChannel and AiringLayoutInfoHolder parameters.
		/// </summary>
		static Delegate cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Connector listed in the Register attribute on CreateFragment, so the runtime can
		/// register the callback for a managed subclass that overrides it.
		/// </summary>
		static Delegate GetCreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_Handler ()
		{
			if (cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ == null)
				cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_);
			return cb_createFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_;
		}

		/// <summary>
		/// Entered from Java with raw handles: the adapter, the channel and the holder are looked
		/// up without taking ownership, and position is an int needing no conversion.
		/// </summary>
		static IntPtr n_CreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_channel, IntPtr native_airingLayoutInfoHolder)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.TabletChannelPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel channel = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel> (native_channel, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (native_airingLayoutInfoHolder, JniHandleOwnership.DoNotTransfer);
			// The fragment from the possibly overridden CreateFragment is returned as a new local
			// reference for Java, or IntPtr.Zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.CreateFragment (position, channel, airingLayoutInfoHolder));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelPagerAdapter']/method[@name='createFragment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.channel.EpgChannel'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register ("createFragment", "(ILmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "GetCreateFragment_ILmobi_valrora_bellelin_pxtvui_models_channel_EpgChannel_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_channel_AiringLayoutInfoHolder_Handler")]
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment CreateFragment (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel channel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder)
		{
			// The parameter order in this signature must match the three slots filled below.
			const string __id = "createFragment.(ILmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;";
			try {
				// Example: CreateFragment(0, null, holder) puts 0 in slot 0, IntPtr.Zero in slot 1
				// so Java gets a null channel, and the holder's handle in slot 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				__args [2] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
				// Virtual for an exact TabletChannelPagerAdapter; for a managed subclass this
				// class's Java method is called non-virtually, so a base call from an override
				// does not come back through n_CreateFragment.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference, typed as
				// BaseChannelFragment.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps channel and holder reachable until the Java call is done, since only their
				// raw handles were passed; their references are borrowed and not deleted.
				GC.KeepAlive (channel);
				GC.KeepAlive (airingLayoutInfoHolder);
			}
		}

		/// <summary>
		/// Member cache for this Java class name, shared by every JNI call in the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/TabletChannelPagerAdapter", typeof (TabletChannelPagerAdapter));

		/// <summary>
		/// JNI class handle from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, reports this adapter's Java class and managed type so the
			// runtime resolves calls against this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java adapter, passing the ownership rule in transfer to the base
		/// class.
		/// </summary>
		protected TabletChannelPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='TabletChannelPagerAdapter']/constructor[@name='TabletChannelPagerAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.FragmentManager'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register (".ctor", "(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", "")]
		public unsafe TabletChannelPagerAdapter (global::Android.Content.Context context, global::AndroidX.Fragment.App.FragmentManager fm, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder airingLayoutInfoHolder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means the Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Null arguments are sent as IntPtr.Zero; their handling is left to the Java
			// constructor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				__args [2] = new JniArgumentValue ((airingLayoutInfoHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airingLayoutInfoHolder).Handle);
				// The same signature string is used in both steps and must match the three slots;
				// GetType() lets a managed subclass be created as its own Java class.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", GetType (), __args);
				// The handle is set before the Java constructor runs so overrides it calls can
				// find this wrapper.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			
				// Runs the Java constructor with the same three arguments used to allocate the
				// object.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)V", this, __args);
			} finally {
				// Keeps context, fm and the holder alive until construction finishes, even when it
				// throws.
				GC.KeepAlive (context);
				GC.KeepAlive (fm);
				GC.KeepAlive (airingLayoutInfoHolder);
			}
		}

	}
}
#pragma warning restore 1591
