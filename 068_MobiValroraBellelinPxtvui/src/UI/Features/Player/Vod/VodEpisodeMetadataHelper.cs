/*
 * Managed peer for the Java VodEpisodeMetadataHelper class, which implements the metadata helper
 * interface for episodes. Constructing it from C# creates the Java object from a Context and a
 * root View. After that, the thumbnail, overlay, full-screen-view and metadata calls are forwarded
 * to the Java methods of the same name through the shared _members table. The interface's SetMeta
 * takes a plain Java object and narrows it to VodEpisodeDetails before forwarding, so the Java
 * setMeta receives only episode details.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Android.Util;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodeMetadataHelper", DoNotGenerateAcw=true)]
	public sealed class VodEpisodeMetadataHelper : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface {

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodeMetadataHelper", typeof (VodEpisodeMetadataHelper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when the Java object already exists and only the managed wrapper is needed.
		/// </summary>
		internal VodEpisodeMetadataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']/constructor[@name='VodEpisodeMetadataHelper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/view/View;)V", "")]
		public unsafe VodEpisodeMetadataHelper (global::Android.Content.Context? context, global::Android.Views.View? rootView)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already bound to this peer, so creating a second Java instance is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or view is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// StartCreateInstance allocates the Java object for the runtime type and SetHandle
				// binds it to this peer. Only then does FinishCreateInstance run the Java
				// constructor, so the peer is bound before that constructor executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls are done, so their
				// handles cannot be released mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context? Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				// Nonvirtual call: it invokes this class's getContext directly, without
				// dispatching to a subclass override. The returned local reference is handed to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']/method[@name='getFullScreenViews' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Android.Views.View?> FullScreenViews {
			[Register ("getFullScreenViews", "()Ljava/util/List;", "")]
			get {
				// The Java List comes back as a local reference wrapped by JavaList, which takes
				// ownership of it.
				return global::Android.Runtime.JavaList<global::Android.Views.View?>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFullScreenViews.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']/method[@name='hideThumbnail' and count(parameter)=0]"
		[Register ("hideThumbnail", "()V", "")]
		public unsafe void HideThumbnail ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("hideThumbnail.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodEpisodeDetails']]"
		[Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails;)V", "")]
		public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? metadataObject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's existing handle without making a new reference; KeepAlive
				// below holds the wrapper until the call finishes.
				__args [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadataObject).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setMeta.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (metadataObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']/method[@name='showNotPlayableOverlay' and count(parameter)=0]"
		[Register ("showNotPlayableOverlay", "()V", "")]
		public unsafe void ShowNotPlayableOverlay ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("showNotPlayableOverlay.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodeMetadataHelper']/method[@name='showThumbnail' and count(parameter)=0]"
		[Register ("showThumbnail", "()V", "")]
		public unsafe void ShowThumbnail ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("showThumbnail.()V", this, null);
		}

		void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface.SetMeta(global::Java.Lang.Object metadataObject)
		{
			// JavaCast checks and converts the Java object to VodEpisodeDetails; an object of
			// another type raises an exception instead of reaching the Java setMeta.
			SetMeta (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails>(metadataObject));
		}

	}
}
