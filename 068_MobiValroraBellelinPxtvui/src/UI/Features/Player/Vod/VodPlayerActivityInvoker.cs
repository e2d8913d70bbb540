/*
 * Wraps Java VodPlayerActivity objects whose concrete class has no managed subclass, so the
 * abstract managed type can still represent them. Each override, including the abstract
 * InitMetadataHelper, calls the same-named Java method through abstract dispatch using this type's
 * own _members table, and the concrete Java implementation answers. Object results are wrapped
 * from local references that GetObject takes over, and object arguments are kept alive for the
 * length of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", DoNotGenerateAcw=true)]
	internal class VodPlayerActivityInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity {
		
		/// <summary>
		/// Called by the runtime when Java hands managed code a VodPlayerActivity that has no
		/// managed subclass.
		/// </summary>
		public VodPlayerActivityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", typeof (VodPlayerActivityInvoker));
		/// <summary>
		/// Points the Invoke calls at this type's table, which names the Invoker as the managed
		/// type for the Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType;}
		}
		

		[global::Android.Runtime.Register ("initMetadataHelper", "()V", "GetInitMetadataHelperHandler")]
		public override unsafe void InitMetadataHelper ()
		{
			const string __id = "initMetadataHelper.()V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Satisfies the abstract managed member by letting the Java class's own
				// initMetadataHelper run.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		[global::Android.Runtime.Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
		[global::Android.Runtime.Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
		public override unsafe bool HasStartedWatching {
			get {
				const string __id = "getHasStartedWatching.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// The Java boolean result arrives as a managed bool, with no reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The bool is packed as a JNI boolean argument; nothing needs to be kept alive
					// afterwards.
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		[global::Android.Runtime.Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			get {
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// PlayerDataType is a Java object, not a C# enum, so the result is wrapped
					// like any other object reference.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		[global::Android.Runtime.Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")]
		[global::Android.Runtime.Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			get {
				const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null root view is stored as a null Java reference; otherwise the view's
					// handle is passed.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the view's peer alive until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Returns the Java Class that the activity reports for its view model; the
					// property is protected, so only the activity's own hierarchy reads it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
