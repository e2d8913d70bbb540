/*
 * Managed peer for the Java episode player activity, a sealed subclass of VodPlayerActivity. It
 * overrides the base activity's members: the started-watching flag, player data type, root layout,
 * view-model class and metadata-helper setup. Each override forwards to the matching Java getter,
 * setter or method, so the values live on the Java object rather than in managed fields. The
 * public constructor creates the Java activity object only when no handle is bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Android.Util;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodePlayerActivity", DoNotGenerateAcw=true)]
	public sealed class VodEpisodePlayerActivity : VodPlayerActivity {

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodePlayerActivity", typeof (VodEpisodePlayerActivity));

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
		/// Wraps an existing Java activity instance without creating a new one.
		/// </summary>
		internal VodEpisodePlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerActivity']/constructor[@name='VodEpisodePlayerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodEpisodePlayerActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;
			// Uses the no-argument Java constructor, matched by the ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerActivity']/method[@name='getHasStartedWatching' and count(parameter)=0]"
		public unsafe override bool HasStartedWatching {
			[Register ("getHasStartedWatching", "()Z", "")]
			get {
				const string __id = "getHasStartedWatching.()Z";
				// The flag is read from the Java getter on every access and nothing is cached
				// here, so a value written through the setter is seen only via the Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
			}
			[Register ("setHasStartedWatching", "(Z)V", "")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool becomes the single Z argument of setHasStartedWatching.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerActivity']/method[@name='getPlayerDataType' and count(parameter)=0]"
		public unsafe override global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
			get {
				// Returns the Java enum value wrapped as a managed PlayerDataType; the local
				// reference from the call is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerActivity']/method[@name='getRootView' and count(parameter)=0]"
		public unsafe override global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
			set {
				const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null layout is passed as a null Java reference; KeepAlive below keeps a
					// non-null one alive until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected unsafe override global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				// Returns the Java Class object reported by the Java getViewModelClass.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerActivity']/method[@name='initMetadataHelper' and count(parameter)=0]"
		[Register ("initMetadataHelper", "()V", "")]
		public unsafe override void InitMetadataHelper ()
		{
			// Forwards to the Java initMetadataHelper with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("initMetadataHelper.()V", this, null);
		}

	}
}
