/*
 * Binds the Java class ExpirationHelper so C# can create one and ask whether a given
 * java.util.Date expires soon; the test itself runs in Java. The public constructor builds the
 * Java object and binds it to this peer, and ExpiresSoon forwards its Date to Java. The nested
 * Companion is a peer for ExpirationHelper$Companion that exposes no calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='ExpirationHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/ExpirationHelper", DoNotGenerateAcw=true)]
	public sealed class ExpirationHelper : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an ExpirationHelper that Java already created, instead of
		/// building a new one.
		/// </summary>
		internal ExpirationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/ExpirationHelper", typeof (ExpirationHelper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='ExpirationHelper']/constructor[@name='ExpirationHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExpirationHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already bound to this peer and none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation happens in steps: StartCreateInstance makes the Java object, SetHandle
			// binds it to this peer and takes over the local reference, and FinishCreateInstance
			// completes it; the handle must be set before Finish, which receives this.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='ExpirationHelper']/method[@name='expiresSoon' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("expiresSoon", "(Ljava/util/Date;)Z", "")]
		public unsafe bool ExpiresSoon (global::Java.Util.Date availableUntil)
		{
			const string __id = "expiresSoon.(Ljava/util/Date;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((availableUntil == null) ? IntPtr.Zero : ((global::Java.Lang.Object) availableUntil).Handle);
				// A nonvirtual call runs ExpirationHelper's own expiresSoon, and the class is
				// sealed, so no managed override exists. A null date is passed as Java null, and
				// what Java returns then is up to its code.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (availableUntil);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='ExpirationHelper.Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/ExpirationHelper$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Companion's own lookup table, keyed to the nested Java class name, so its handles
			/// refer to ExpirationHelper$Companion and not to the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/ExpirationHelper$Companion", typeof (Companion));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
