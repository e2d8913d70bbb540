/*
 * Makes a Java player manager class callable from C#. BasePlayerManager forwards
 * ReleasePlayerInstance to the Java method releasePlayerInstance. Its nested Companion returns a
 * manager through the Instance getter, which calls Java getInstance. Each class keeps its class
 * lookup and its method calls in its own static _members table, keyed by the Java class name. Both
 * constructors are internal and only wrap handles that already exist, so code outside the assembly
 * obtains a manager through Companion.Instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerManager']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManager", DoNotGenerateAcw=true)]
	public sealed class BasePlayerManager : global::Java.Lang.Object {

		/// <summary>
		/// Binds the JNI class name to this managed type. The class handle, the threshold members
		/// and every method call below read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManager", typeof (BasePlayerManager));

		internal static IntPtr class_ref {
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
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given reference and frees it later.
		/// </summary>
		internal BasePlayerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("releasePlayerInstance", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "")]
		public unsafe void ReleasePlayerInstance (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface playerInstance)
		{
			const string __id = "releasePlayerInstance.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				// One slot on the stack, matching the single object parameter in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null player is sent as IntPtr.Zero, which Java sees as null. A non-null player
				// must derive from Java.Lang.Object, or the cast throws before any Java call is
				// made.
				__args [0] = new JniArgumentValue ((playerInstance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerInstance).Handle);
				// A nonvirtual call runs the method declared on this Java class. The class is
				// sealed, so no managed override has to be reached.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the player wrapper reachable until the Java call has returned, so the
				// handle passed in the arguments stays valid for the whole call.
				GC.KeepAlive (playerInstance);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerManager.Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManager$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate table for the nested $Companion class, so Companion's lookups and calls use
			/// that class and not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManager$Companion", typeof (Companion));

			internal static IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerManager Instance {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerManager.Companion']/method[@name='getInstance' and count(parameter)=0]"
				[Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManager;", "")]
				get {
					const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManager;";
					// Passing null supplies no arguments, matching the empty parameter list in the
					// signature.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the result own the local reference that the call
					// produced and free it. If a managed peer is already registered for that Java
					// object, it can be returned instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
