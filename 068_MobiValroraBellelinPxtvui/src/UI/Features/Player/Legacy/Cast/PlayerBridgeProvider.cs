/*
 * Reaches, through JNI, a Java object that holds a player bridge. The static Instance property
 * fetches the Java object, Init passes a bridge into it, and PlayerBridge reads a bridge back. All
 * three go through the static _members table bound to the Java class name. Unlike
 * ChannelMetadataHelper, the instance calls here use abstract-method invocation rather than
 * non-virtual calls.
 */
using System;
using Android;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	/// <summary>
	/// A concrete JNI class for the <c>mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.PlayerBridgeProvider</c> type.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerBridgeProvider']"
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridgeProvider
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridgeProvider", DoNotGenerateAcw=true)]
	public sealed class PlayerBridgeProvider : global::Java.Lang.Object
	{
		/// <summary>
		/// Resolves getInstance, getPlayerBridge and init against the Java class by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridgeProvider", typeof (PlayerBridgeProvider));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table.
		/// </summary>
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
		/// The only constructor, and it is internal, so managed callers get instances through
		/// Instance rather than by creating them.
		/// </summary>
		internal PlayerBridgeProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerBridgeProvider']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerBridgeProvider? Instance {
			[Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridgeProvider;", "")]
			get {
				const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridgeProvider;";
				// Static call on the Java class itself, with no arguments and no instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned reference and takes ownership of it. A zero handle gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerBridgeProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerBridgeProvider']/method[@name='getPlayerBridge' and count(parameter)=0]"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge? PlayerBridge {
			[Register ("getPlayerBridge", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge;", "")]
			get {
				const string __id = "getPlayerBridge.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge;";
				// InvokeAbstractObjectMethod looks the method up on the object's actual Java
				// class, so an override in a Java subclass would run.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is an interface type, so GetObject returns a managed wrapper
				// implementing IPlayerBridge around the Java object.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerBridgeProvider']/method[@name='init' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.PlayerBridge']]"
		[Register ("init", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge;)V", "")]
		public unsafe void Init (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge? playerBridge)
		{
			const string __id = "init.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The bridge must derive from Java.Lang.Object for this cast to succeed. Null is
				// sent to Java as null.
				__args [0] = new JniArgumentValue ((playerBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerBridge).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bridge wrapper alive until init has returned.
				global::System.GC.KeepAlive (playerBridge);
			}
		}

	}
}
