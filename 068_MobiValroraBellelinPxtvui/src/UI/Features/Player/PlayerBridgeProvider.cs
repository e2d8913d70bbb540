/*
 * Wraps a Java player-bridge provider so managed code can reach it through JNI. The static
 * Instance property calls Java's getInstance. The wrapper it returns exposes the provider's player
 * bridge and native player bridge, plus an Init method that passes both bridges to Java. Every
 * member finds its Java method through the shared _members table, using a key made of the method
 * name and its JNI signature. Nothing is cached on the managed side, so each property read is a
 * fresh call into Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	/// <summary>
	/// The Register attribute binds this type to the named Java class. DoNotGenerateAcw means no
	/// Android callable wrapper is produced, so this class only wraps objects that Java creates.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridgeProvider", DoNotGenerateAcw=true)]
	public sealed class PlayerBridgeProvider : global::Java.Lang.Object {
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
		/// Holds the JNI class and member lookups for the Java class named here. class_ref,
		/// ThresholdClass and ThresholdType all read from it, and the base Java.Lang.Object uses
		/// the threshold pair to decide whether a call needs virtual dispatch.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridgeProvider", typeof (PlayerBridgeProvider));

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether this
		/// wrapper takes over that reference or makes its own.
		/// </summary>
		internal PlayerBridgeProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe PlayerBridgeProvider Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerBridgeProvider']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridgeProvider;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridgeProvider;";
				try {
					// Static call with no arguments. The key must match the Java declaration's
					// name and signature exactly, or the lookup fails at runtime. TransferLocalRef
					// below hands the returned local reference to the wrapper.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerBridgeProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge NativePlayerBridge {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerBridgeProvider']/method[@name='getNativePlayerBridge' and count(parameter)=0]"
			[Register ("getNativePlayerBridge", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerBridge;", "GetGetNativePlayerBridgeHandler")]
			get {
				const string __id = "getNativePlayerBridge.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerBridge;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually on this instance, so if the
					// Java object's class overrides getNativePlayerBridge, that override runs. The
					// result is wrapped as the managed interface type.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge PlayerBridge {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerBridgeProvider']/method[@name='getPlayerBridge' and count(parameter)=0]"
			[Register ("getPlayerBridge", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge;", "GetGetPlayerBridgeHandler")]
			get {
				const string __id = "getPlayerBridge.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge;";
				try {
					// Same virtual-dispatch pattern as NativePlayerBridge, for getPlayerBridge.
					// Each read returns whatever Java hands back at that moment.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerBridgeProvider']/method[@name='init' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerBridge'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.NativePlayerBridge']]"
		[Register ("init", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge;Lmobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerBridge;)V", "")]
		public unsafe void Init (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge playerBridge, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge nativePlayerBridge)
		{
			const string __id = "init.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge;Lmobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerBridge;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null bridge becomes IntPtr.Zero and reaches Java as null. A non-null argument must
			// be a Java.Lang.Object subclass, or the cast throws InvalidCastException before Java
			// is called. The order must match the signature: player bridge first, native bridge
			// second.
			__args [0] = new JniArgumentValue ((playerBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerBridge).Handle);
			__args [1] = new JniArgumentValue ((nativePlayerBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativePlayerBridge).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
