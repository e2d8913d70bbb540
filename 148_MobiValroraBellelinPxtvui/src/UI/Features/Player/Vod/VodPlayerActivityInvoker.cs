/*
 * Gives VodPlayerActivity a concrete managed type for wrapping Java instances.
 * VodPlayerActivityInvoker is internal, takes an existing Java handle, and overrides the listed
 * members so that each one calls the Java method of the same name with virtual dispatch. Calls
 * therefore run whatever implementation the actual Java object has. Object results are wrapped and
 * their local references released in the same step, as in the other player wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using View = Android.Views.View;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod {
	/// <summary>
	/// Registered under the VodPlayerActivity Java name rather than a name of its own, because it
	/// stands for instances of that Java class.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", DoNotGenerateAcw=true)]
	internal class VodPlayerActivityInvoker : VodPlayerActivity {
		/// <summary>
		/// The only constructor wraps an existing handle, so the invoker never creates a Java
		/// object itself.
		/// </summary>
		public VodPlayerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Pairs the VodPlayerActivity Java class with the invoker's managed type, so ThresholdType
		/// below reports VodPlayerActivityInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", typeof (VodPlayerActivityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodPlayerActivity']/method[@name='initMetadataHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initMetadataHelper", "()V", "GetInitMetadataHelperHandler")]
		public override unsafe void InitMetadataHelper ()
		{
			const string __id = "initMetadataHelper.()V";
			try {
				// Virtual dispatch lets the Java object's own initMetadataHelper run, whatever its
				// concrete class is.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		public override unsafe bool HasStartedWatching {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodPlayerActivity']/method[@name='getHasStartedWatching' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
			get {
				const string __id = "getHasStartedWatching.()Z";
				// Calls straight through with no try/finally; the Java boolean comes back as bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodPlayerActivity']/method[@name='setHasStartedWatching' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool argument holds no managed handle, so nothing needs to be kept alive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodPlayerActivity']/method[@name='getPlayerDataType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
			get {
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The ! only suppresses the nullability warning; a null Java return still yields
				// null.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodPlayerActivity']/method[@name='getRootView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")]
			get {
				const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodPlayerActivity']/method[@name='setRootView' and count(parameter)=1 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout']]"
			[global::Android.Runtime.Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
			set {
				const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null layout is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the layout's peer reachable until the Java call returns, so its handle
					// stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodPlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.lang.Class and releases the local reference; the result
				// is not a System.Type.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
