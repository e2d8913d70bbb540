/*
 * Lets .NET code create the Java listener class and pass analytics events to its Java onEvent
 * method through JNI. A static peer-members table, keyed by the Java class name, supplies the
 * class handle, the type used for threshold checks and the method calls used by both constructors
 * and OnEvent. The public constructor creates and attaches a new Java object, while the internal
 * one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAnalyticsListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAnalyticsListener", DoNotGenerateAcw=true)]
	public sealed class InteractiveAnalyticsListener : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener {
		/// <summary>
		/// Shared by every instance, so the registered class path must match the Java class exactly
		/// or handle lookups and calls fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAnalyticsListener", typeof (InteractiveAnalyticsListener));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal InteractiveAnalyticsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InteractiveAnalyticsListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creating another here
			// would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the object, SetHandle takes ownership of its local
			// reference, then FinishCreateInstance runs the "()V" constructor; the handle must be
			// set before that last call.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAnalyticsListener']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.analytics.VelreViaEvent']]"
		[global::Android.Runtime.Register ("onEvent", "(Lcom/fenviren/velrevia/analytics/VelreViaEvent;)V", "")]
		public unsafe void OnEvent (global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent? e)
		{
			const string __id = "onEvent.(Lcom/fenviren/velrevia/analytics/VelreViaEvent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null event becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the event alive until the Java call returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (e);
			}
		}

	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// InteractiveChannelPlayerActivity: the 148 copy (148_MobiValroraBellelinPxtvui/src/UI/Features/Player/Interactiveplayer/DrabeTec.UI.Bindings.cs) is built, the later form on BaseInteractivePlayerActivity; this older copy's members stand there or in its base.
}
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// InteractiveChannelPlayerViewModel: the 148 copy (148_MobiValroraBellelinPxtvui/src/UI/Features/Player/Interactiveplayer/DrabeTec.UI.Bindings.cs, same members) is built.

	// InteractiveChannelPlayerViewModelInvoker: the 148 copy (148_MobiValroraBellelinPxtvui/src/UI/Features/Player/Interactiveplayer/DrabeTec.UI.Bindings.cs) is built; it overrides the later BasePlayerViewModel members.
}
