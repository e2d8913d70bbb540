/*
 * Connects a Java view-model class to managed code through JNI. Managed callers reach the Java
 * getter for the consent event through the static _members table. Java calls to
 * openBellelinConsentUrl come back through a cached native delegate into the managed override.
 * Because the class is abstract, TrackingPreferencesViewModelInvoker gives a concrete wrapper
 * whose OpenBellelinConsentUrl sends the call back into Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='TrackingPreferencesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/TrackingPreferencesViewModel", DoNotGenerateAcw=true)]
	public abstract class TrackingPreferencesViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Holds the marshalling delegate so it is created only once and stays referenced while
		/// Java may still call it.
		/// </summary>
		static Delegate? cb_openBellelinConsentUrl;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OpenBellelinConsentUrl names this method, so the runtime uses
		/// it to find the native callback; the first call fills the cache and later calls return
		/// the same delegate.
		/// </summary>
		static Delegate GetOpenBellelinConsentUrlHandler ()
		{
			if (cb_openBellelinConsentUrl == null)
				cb_openBellelinConsentUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenBellelinConsentUrl);
			return cb_openBellelinConsentUrl;
		}

		/// <summary>
		/// Entry point for Java calls to openBellelinConsentUrl, forwarding them to the managed
		/// override of OpenBellelinConsentUrl.
		/// </summary>
		static void n_OpenBellelinConsentUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, and GetObject finds or
			// builds the managed peer for that Java object, so a subclass override runs.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.TrackingPreferencesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.TrackingPreferencesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenBellelinConsentUrl ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class_ref so the handle points to this Java class, not the base
		/// view-model's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Ties the Java class name to this managed type; method lookups, the class handle and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/TrackingPreferencesViewModel", typeof (TrackingPreferencesViewModel));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected TrackingPreferencesViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='TrackingPreferencesViewModel']/constructor[@name='TrackingPreferencesViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TrackingPreferencesViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The three steps must run in this order: start creating the Java object, attach its
			// handle with ownership of the local reference, then finish construction for this
			// peer.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='TrackingPreferencesViewModel']/method[@name='getOpenBellelinConsentsEvent' and count(parameter)=0]"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? OpenBellelinConsentsEvent {
			[Register ("getOpenBellelinConsentsEvent", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getOpenBellelinConsentsEvent.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				// A nonvirtual call always runs this class's Java getter, even when a Java
				// subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the local reference from
				// the call.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='TrackingPreferencesViewModel']/method[@name='openBellelinConsentUrl' and count(parameter)=0]"
		[Register ("openBellelinConsentUrl", "()V", "GetOpenBellelinConsentUrlHandler")]
		public abstract void OpenBellelinConsentUrl ();
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/TrackingPreferencesViewModel", DoNotGenerateAcw=true)]
	internal class TrackingPreferencesViewModelInvoker : TrackingPreferencesViewModel {

		public TrackingPreferencesViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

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

		/// <summary>
		/// Uses a table separate from the base one, so member lookups resolve against the invoker
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/TrackingPreferencesViewModel", typeof (TrackingPreferencesViewModelInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='TrackingPreferencesViewModel']/method[@name='openBellelinConsentUrl' and count(parameter)=0]"
		[Register ("openBellelinConsentUrl", "()V", "GetOpenBellelinConsentUrlHandler")]
		public override unsafe void OpenBellelinConsentUrl ()
		{
			const string __id = "openBellelinConsentUrl.()V";
			// The abstract-method call dispatches virtually, running whatever Java implementation
			// the object has.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
