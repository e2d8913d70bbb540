/*
 * Wraps the Java helper class VodMovieMetadataHelper, which is built from a Context and a root
 * View and then filled with VodMovieDetails and told when to show its thumbnail or not-playable
 * overlay. Every member forwards to the Java method with the matching name and JNI signature
 * through the static _members table, and no managed state is kept. The explicit
 * IVodMetadataHelperInterface.SetMeta lets callers that hold only the interface pass a plain Java
 * object, which is cast to VodMovieDetails before the typed SetMeta runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMovieMetadataHelper</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMovieMetadataHelper", DoNotGenerateAcw=true)]
	public sealed class VodMovieMetadataHelper : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface {

		/// <summary>
		/// Binds this wrapper to the Java class by JNI name and caches the method IDs for the __id
		/// strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMovieMetadataHelper", typeof (VodMovieMetadataHelper));

		internal static IntPtr class_ref {
			// Returns the JNI class reference owned by _members; callers do not receive a new
			// reference of their own.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class reference the runtime uses together with ThresholdType when deciding how Java
		/// calls are dispatched for this instance.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java helper without running the Java
		/// constructor.
		/// </summary>
		internal VodMovieMetadataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMovieMetadataHelper']/constructor[@name='VodMovieMetadataHelper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/view/View;)V", "")]
		public unsafe VodMovieMetadataHelper (global::Android.Content.Context context, global::Android.Views.View rootView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java object exists and this managed peer is
			// being bound to it. Creating another Java object here would leave the first one
			// without a peer, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// StartCreateInstance allocates the Java object for this wrapper's runtime type.
				// SetHandle then binds it to this peer, and FinishCreateInstance runs the Java
				// constructor with the same signature and arguments. The handle is set before the
				// constructor runs so that any callback into managed code during construction
				// finds it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (rootView);
			}
		}

		/// <summary>
		/// The empty third Register argument on these members supplies no handler for Java to call
		/// back into a managed override, which fits the class being sealed.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMovieMetadataHelper']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Context is read with a non-virtual call pinned to this class's getContext, while
				// the other members here dispatch virtually.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Android.Views.View> FullScreenViews {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMovieMetadataHelper']/method[@name='getFullScreenViews' and count(parameter)=0]"
			[Register ("getFullScreenViews", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFullScreenViews.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as a JavaList of View and takes over its local
				// reference.
				return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMovieMetadataHelper']/method[@name='hideThumbnail' and count(parameter)=0]"
		[Register ("hideThumbnail", "()V", "")]
		public unsafe void HideThumbnail ()
		{
			const string __id = "hideThumbnail.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMovieMetadataHelper']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodMovieDetails']]"
		[Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)V", "")]
		public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails metadataObject)
		{
			const string __id = "setMeta.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null metadataObject is sent as a Java null handle.
				__args [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadataObject).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (metadataObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMovieMetadataHelper']/method[@name='showNotPlayableOverlay' and count(parameter)=0]"
		[Register ("showNotPlayableOverlay", "()V", "")]
		public unsafe void ShowNotPlayableOverlay ()
		{
			// Forwarded as a parameterless void Java call.
			const string __id = "showNotPlayableOverlay.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMovieMetadataHelper']/method[@name='showThumbnail' and count(parameter)=0]"
		[Register ("showThumbnail", "()V", "")]
		public unsafe void ShowThumbnail ()
		{
			const string __id = "showThumbnail.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface.SetMeta (global::Java.Lang.Object metadataObject)
		{
			// JavaCast checks the incoming object against the Java VodMovieDetails type before the
			// typed overload forwards it.
			SetMeta (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails> (metadataObject));
		}

	}
}
