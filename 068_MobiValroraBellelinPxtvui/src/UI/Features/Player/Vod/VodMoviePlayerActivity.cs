/*
 * Managed wrapper over the Java activity VodMoviePlayerActivity, a sealed specialization of
 * VodPlayerActivity. The constructor creates the Java activity object unless a handle is already
 * attached. Each overridden property or method forwards to the Java getter, setter or method of
 * the same name through the static _members table and wraps returned objects as managed peers. The
 * watching flag, root view, data type and view-model class all live on the Java object, and no
 * managed state is kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerActivity</java-name>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerActivity", DoNotGenerateAcw=true)]
	public sealed class VodMoviePlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity {
		/// <summary>
		/// Caches the JNI method IDs for this Java activity class, shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerActivity", typeof (VodMoviePlayerActivity));

		/// <summary>
		/// JNI class reference owned by _members, exposed within the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an activity instance that Java has already created.
		/// </summary>
		internal VodMoviePlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/constructor[@name='VodMoviePlayerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodMoviePlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java activity exists and this is only its
			// managed peer, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is allocated, bound to this peer, and only then constructed. This
			// order lets construction callbacks find the handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public override unsafe bool HasStartedWatching {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/method[@name='getHasStartedWatching' and count(parameter)=0]"
			[Register ("getHasStartedWatching", "()Z", "")]
			get {
				const string __id = "getHasStartedWatching.()Z";
				// The boolean comes back directly from the JNI call, so no reference handling is
				// needed.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/method[@name='setHasStartedWatching' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasStartedWatching", "(Z)V", "")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed by value in its slot. No KeepAlive follows because a value
				// type carries no handle that could be released.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/method[@name='getPlayerDataType' and count(parameter)=0]"
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
			get {
				// PlayerDataType is a Java object type, as the L...; signature shows, so the
				// getter wraps the returned constant as a managed peer rather than converting a
				// number.
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/method[@name='getRootView' and count(parameter)=0]"
			[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/method[@name='setRootView' and count(parameter)=1 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout']]"
			[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
			set {
				const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null root view is sent as a Java null handle, and the wrapper is kept
					// alive in finally until the Java setter returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				// The result is a java.lang.Class wrapper, not a System.Type.
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerActivity']/method[@name='initMetadataHelper' and count(parameter)=0]"
		[Register ("initMetadataHelper", "()V", "")]
		public override unsafe void InitMetadataHelper ()
		{
			const string __id = "initMetadataHelper.()V";
			// Forwarded as a parameterless void call, dispatched virtually to the Java
			// implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
