/*
 * Exposes a Java player view model used while casting as an abstract managed type, and lets calls
 * cross the JNI boundary in both directions. Java calls into managed code enter through the static
 * n_ callbacks. The runtime finds these through the handler names in each Register attribute; each
 * callback looks up the managed instance and forwards to its override. Managed calls into Java go
 * through CastPlayerViewModelInvoker, the concrete type used to wrap a Java instance. Its
 * overrides find the Java method by name and JNI signature in a per-type member cache and invoke
 * it virtually. Nearly every member hands back an AndroidX LiveData object rather than a plain
 * value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/cast/CastPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class CastPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel {
		/// <summary>
		/// Per-type JNI member cache keyed by this JNI class name. It holds the Java class
		/// reference and remembers each method or constructor ID after its first lookup by name
		/// plus signature, so later calls skip the lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/cast/CastPlayerViewModel", typeof (CastPlayerViewModel));

		/// <summary>
		/// Hides the base type's class_ref, so code here gets the JNI class handle of this Java
		/// class rather than that of BasePlayerViewModel.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's cache makes member lookups done through Java.Lang.Object resolve
		/// against this Java class and not the base class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this peer binds.
		/// The runtime compares them with an instance's actual type to tell an instance of exactly
		/// this type from a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether the wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected CastPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/constructor[@name='CastPlayerViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CastPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor or the runtime may already have bound a Java object to this
			// instance. Returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor: no parameters and a void return.
			const string __id = "()V";

			// Passing GetType() rather than this class lets a managed subclass get a Java object
			// of its own registered Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is bound before FinishCreateInstance, so Java code that runs during
			// construction and calls back into managed code can find this peer. TransferLocalRef
			// makes the wrapper take ownership of the local reference that was returned.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object started above. It must follow SetHandle
			// for the reason given there.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for the getCastingChannel callback. It is built on the first request and reused
		/// for every later one.
		/// </summary>
		static Delegate? cb_getCastingChannel;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the CastingChannel getter's Register attribute. The runtime
		/// looks it up by that name when it registers native methods, so the compiler sees no
		/// direct use of these members; the 0169 suppression covers that.
		/// </summary>
		static Delegate GetGetCastingChannelHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
			// thrown inside it is passed back to Java instead of unwinding across JNI.
			// _JniMarshal_PP_L takes two pointers and returns a reference.
			if (cb_getCastingChannel is null)
				cb_getCastingChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCastingChannel);
			return cb_getCastingChannel;
		}

		/// <summary>
		/// Java reaches this when getCastingChannel runs on an object implemented in managed code.
		/// jnienv is the calling thread's JNI environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetCastingChannel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is borrowed from the Java caller and must
			// not be released here. The null-forgiving operator assumes a managed peer exists for
			// that receiver.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference owned by the Java caller. A null property value
			// reaches Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CastingChannel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getCastingProgram, with the same lazy creation as the CastingChannel
		/// handler.
		/// </summary>
		static Delegate? cb_getCastingProgram;
#pragma warning disable 0169
		/// <summary>
		/// Handler name referenced from the CastingProgram getter's Register attribute.
		/// </summary>
		static Delegate GetGetCastingProgramHandler ()
		{
			if (cb_getCastingProgram is null)
				cb_getCastingProgram = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCastingProgram);
			return cb_getCastingProgram;
		}

		/// <summary>
		/// Forwards a Java getCastingProgram call to the managed override and returns its LiveData
		/// as a fresh local reference.
		/// </summary>
		static IntPtr n_GetCastingProgram (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CastingProgram);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getCastingVod, created on first request.
		/// </summary>
		static Delegate? cb_getCastingVod;
#pragma warning disable 0169
		/// <summary>
		/// Handler name referenced from the CastingVod getter's Register attribute.
		/// </summary>
		static Delegate GetGetCastingVodHandler ()
		{
			if (cb_getCastingVod is null)
				cb_getCastingVod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCastingVod);
			return cb_getCastingVod;
		}

		/// <summary>
		/// Forwards a Java getCastingVod call to the managed override, borrowing the receiver
		/// reference without owning it.
		/// </summary>
		static IntPtr n_GetCastingVod (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CastingVod);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getClosePlayerEvent, created on first request.
		/// </summary>
		static Delegate? cb_getClosePlayerEvent;
#pragma warning disable 0169
		/// <summary>
		/// Handler name referenced from the ClosePlayerEvent getter's Register attribute.
		/// </summary>
		static Delegate GetGetClosePlayerEventHandler ()
		{
			if (cb_getClosePlayerEvent is null)
				cb_getClosePlayerEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClosePlayerEvent);
			return cb_getClosePlayerEvent;
		}

		/// <summary>
		/// Forwards a Java getClosePlayerEvent call to the managed override and hands the result
		/// back as a local reference.
		/// </summary>
		static IntPtr n_GetClosePlayerEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ClosePlayerEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getConnectedCastDeviceName, created on first request.
		/// </summary>
		static Delegate? cb_getConnectedCastDeviceName;
#pragma warning disable 0169
		/// <summary>
		/// Handler name referenced from the ConnectedCastDeviceName getter's Register attribute.
		/// </summary>
		static Delegate GetGetConnectedCastDeviceNameHandler ()
		{
			if (cb_getConnectedCastDeviceName is null)
				cb_getConnectedCastDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedCastDeviceName);
			return cb_getConnectedCastDeviceName;
		}

		/// <summary>
		/// Forwards a Java getConnectedCastDeviceName call to the managed override.
		/// </summary>
		static IntPtr n_GetConnectedCastDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConnectedCastDeviceName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a managed subclass must supply it. The Register attribute on the getter
		/// maps it to the Java method getCastingChannel, returning androidx.lifecycle.LiveData, and
		/// names the handler that routes Java calls here.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData CastingChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getCastingChannel' and count(parameter)=0]"
			[Register ("getCastingChannel", "()Landroidx/lifecycle/LiveData;", "GetGetCastingChannelHandler")] get;
		}

		/// <summary>
		/// Maps to the Java getter getCastingProgram, and Java calls reach it through
		/// GetGetCastingProgramHandler.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData CastingProgram {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getCastingProgram' and count(parameter)=0]"
			[Register ("getCastingProgram", "()Landroidx/lifecycle/LiveData;", "GetGetCastingProgramHandler")] get;
		}

		/// <summary>
		/// Maps to the Java getter getCastingVod; the LiveData type is not narrowed to an element
		/// type here.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData CastingVod {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getCastingVod' and count(parameter)=0]"
			[Register ("getCastingVod", "()Landroidx/lifecycle/LiveData;", "GetGetCastingVodHandler")] get;
		}

		/// <summary>
		/// Maps to the Java getter getClosePlayerEvent and is exposed like the other LiveData
		/// properties.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ClosePlayerEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getClosePlayerEvent' and count(parameter)=0]"
			[Register ("getClosePlayerEvent", "()Landroidx/lifecycle/LiveData;", "GetGetClosePlayerEventHandler")] get;
		}

		/// <summary>
		/// Maps to the Java getter getConnectedCastDeviceName.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ConnectedCastDeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getConnectedCastDeviceName' and count(parameter)=0]"
			[Register ("getConnectedCastDeviceName", "()Landroidx/lifecycle/LiveData;", "GetGetConnectedCastDeviceNameHandler")] get;
		}

		/// <summary>
		/// Cached delegate for disconnectChromeCast, created on first request.
		/// </summary>
		static Delegate? cb_disconnectChromeCast;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V is the void-returning shape, matching the ()V signature.
		/// </summary>
		static Delegate GetDisconnectChromeCastHandler ()
		{
			if (cb_disconnectChromeCast is null)
				cb_disconnectChromeCast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectChromeCast);
			return cb_disconnectChromeCast;
		}

		/// <summary>
		/// Nothing is returned to Java; the call only runs the managed override on the looked-up
		/// instance.
		/// </summary>
		static void n_DisconnectChromeCast (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisconnectChromeCast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='disconnectChromeCast' and count(parameter)=0]"
		[Register ("disconnectChromeCast", "()V", "GetDisconnectChromeCastHandler")]
		public abstract void DisconnectChromeCast ();

		/// <summary>
		/// Cached delegate for isPlayPauseEnabledLiveData, created on first request.
		/// </summary>
		static Delegate? cb_isPlayPauseEnabledLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Handler name referenced from the Register attribute on IsPlayPauseEnabledLiveData.
		/// </summary>
		static Delegate GetIsPlayPauseEnabledLiveDataHandler ()
		{
			if (cb_isPlayPauseEnabledLiveData is null)
				cb_isPlayPauseEnabledLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsPlayPauseEnabledLiveData);
			return cb_isPlayPauseEnabledLiveData;
		}

		/// <summary>
		/// Unlike the getters above, this forwards to a managed method rather than a property, but
		/// it returns a local reference the same way.
		/// </summary>
		static IntPtr n_IsPlayPauseEnabledLiveData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsPlayPauseEnabledLiveData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='isPlayPauseEnabledLiveData' and count(parameter)=0]"
		[Register ("isPlayPauseEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsPlayPauseEnabledLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsPlayPauseEnabledLiveData ();

		/// <summary>
		/// Cached delegate for refreshCastData, created on first request.
		/// </summary>
		static Delegate? cb_refreshCastData;
#pragma warning disable 0169
		/// <summary>
		/// Void-returning handler shape, matching refreshCastData's ()V signature.
		/// </summary>
		static Delegate GetRefreshCastDataHandler ()
		{
			if (cb_refreshCastData is null)
				cb_refreshCastData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshCastData);
			return cb_refreshCastData;
		}

		/// <summary>
		/// Forwards a Java refreshCastData call to the managed override on the looked-up instance.
		/// </summary>
		static void n_RefreshCastData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshCastData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='refreshCastData' and count(parameter)=0]"
		[Register ("refreshCastData", "()V", "GetRefreshCastDataHandler")]
		public abstract void RefreshCastData ();
	}

	/// <summary>
	/// Concrete type the runtime instantiates when it must wrap a Java object typed as
	/// CastPlayerViewModel and has no more specific managed type. Each override forwards to the
	/// Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/cast/CastPlayerViewModel", DoNotGenerateAcw=true)]
	internal class CastPlayerViewModelInvoker : CastPlayerViewModel {

		/// <summary>
		/// Called by the runtime with the Java object's reference. No Java object is created here.
		/// </summary>
		public CastPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate cache keyed to the same Java class but to the invoker type, so
		/// ManagedPeerType reports CastPlayerViewModelInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/cast/CastPlayerViewModel", typeof (CastPlayerViewModelInvoker));

		/// <summary>
		/// Overridden so calls on this wrapper resolve through the invoker's own cache.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, so the runtime's type comparison matches an invoker instance.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls the Java getCastingChannel on the wrapped object.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData CastingChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getCastingChannel' and count(parameter)=0]"
			[Register ("getCastingChannel", "()Landroidx/lifecycle/LiveData;", "GetGetCastingChannelHandler")]
			get {
				// The key is method name plus JNI signature, which is the form the member cache
				// uses to find and remember the method ID.
				const string __id = "getCastingChannel.()Landroidx/lifecycle/LiveData;";
				// Virtual invocation, so the Java class the object really belongs to supplies the
				// implementation. Null means the call takes no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference from the call
				// and release it.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same virtual Java call pattern, for getCastingProgram.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData CastingProgram {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getCastingProgram' and count(parameter)=0]"
			[Register ("getCastingProgram", "()Landroidx/lifecycle/LiveData;", "GetGetCastingProgramHandler")]
			get {
				const string __id = "getCastingProgram.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same virtual Java call pattern, for getCastingVod.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData CastingVod {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getCastingVod' and count(parameter)=0]"
			[Register ("getCastingVod", "()Landroidx/lifecycle/LiveData;", "GetGetCastingVodHandler")]
			get {
				const string __id = "getCastingVod.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same virtual Java call pattern, for getClosePlayerEvent.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData ClosePlayerEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getClosePlayerEvent' and count(parameter)=0]"
			[Register ("getClosePlayerEvent", "()Landroidx/lifecycle/LiveData;", "GetGetClosePlayerEventHandler")]
			get {
				const string __id = "getClosePlayerEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same virtual Java call pattern, for getConnectedCastDeviceName.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData ConnectedCastDeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='getConnectedCastDeviceName' and count(parameter)=0]"
			[Register ("getConnectedCastDeviceName", "()Landroidx/lifecycle/LiveData;", "GetGetConnectedCastDeviceNameHandler")]
			get {
				const string __id = "getConnectedCastDeviceName.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='disconnectChromeCast' and count(parameter)=0]"
		[Register ("disconnectChromeCast", "()V", "GetDisconnectChromeCastHandler")]
		public override void DisconnectChromeCast ()
		{
			// Key for a void Java method with no parameters.
			const string __id = "disconnectChromeCast.()V";
			// A void call with no arguments. A Java exception thrown during the call surfaces as a
			// managed exception.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='isPlayPauseEnabledLiveData' and count(parameter)=0]"
		[Register ("isPlayPauseEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsPlayPauseEnabledLiveDataHandler")]
		public override global::AndroidX.Lifecycle.LiveData IsPlayPauseEnabledLiveData ()
		{
			// isPlayPauseEnabledLiveData is invoked like the getters, with its result wrapped as
			// LiveData.
			const string __id = "isPlayPauseEnabledLiveData.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.cast']/class[@name='CastPlayerViewModel']/method[@name='refreshCastData' and count(parameter)=0]"
		[Register ("refreshCastData", "()V", "GetRefreshCastDataHandler")]
		public override void RefreshCastData ()
		{
			// Key for the void refreshCastData method.
			const string __id = "refreshCastData.()V";
			// Forwards to Java with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Implements an abstract member inherited from BasePlayerViewModel, which the invoker must
		/// do to be concrete. The value still comes from the Java getter.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getElapsedTimeLiveData' and count(parameter)=0]"
			[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getHidePlayerOverlayErrorEvent.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getHidePlayerOverlayErrorEvent' and count(parameter)=0]"
			[Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
			get {
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getLastSelectedAudioDescription.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedAudioDescription' and count(parameter)=0]"
			[Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
			get {
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getLastSelectedClosedCaption.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedClosedCaption' and count(parameter)=0]"
			[Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
			get {
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getPlayerViewState.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData PlayerViewState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getPlayerViewState' and count(parameter)=0]"
			[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getPlayerVolumeState.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getPlayerVolumeState' and count(parameter)=0]"
			[Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
			get {
				const string __id = "getPlayerVolumeState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getRequestZenrotraUpdate.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getRequestZenrotraUpdate' and count(parameter)=0]"
			[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getResumePlayerOnResumeState.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getResumePlayerOnResumeState' and count(parameter)=0]"
			[Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
			get {
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getToastErrorEvent.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getToastErrorEvent' and count(parameter)=0]"
			[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to getVideoLengthLiveData.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getVideoLengthLiveData' and count(parameter)=0]"
			[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override void CheckParentalControlActive ()
		{
			// Inherited void method with no arguments, forwarded to the Java
			// checkParentalControlActive.
			const string __id = "checkParentalControlActive.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			// The try/finally makes the keep-alive below run even if the Java call throws.
			try {
				// One JNI argument slot on the stack, matching the single parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null player becomes a JNI null. Otherwise the value is cast to
				// Java.Lang.Object to read its handle, so an implementation that is not a
				// Java.Lang.Object subclass throws InvalidCastException here.
				__args [0] = new JniArgumentValue (basePlayer == null ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so the handle
				// passed above is not released by finalization mid-call.
				GC.KeepAlive (basePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
		[Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// Despite its name, this returns LiveData rather than a boolean, so it is wrapped like
			// the getters.
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string contentId)
		{
			// The contentId string must become a Java string before it can be passed through JNI.
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// Creates a local JNI reference owned by this method, which the finally block
			// releases.
			IntPtr native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even if the Java call throws.
				// Otherwise repeated calls from a thread that never returns to Java would pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onCastPlayerClosed' and count(parameter)=0]"
		[Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// Forwards onCastPlayerClosed to the Java implementation with no arguments.
			const string __id = "onCastPlayerClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
		[Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			// Forwards onPlayerExit to the Java implementation with no arguments.
			const string __id = "onPlayerExit.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
		[Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? targetState)
		{
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				// Two argument slots, in the order the JNI signature lists them: context first,
				// then target state.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Either argument may be null and then passes as a JNI null.
				__args [1] = new JniArgumentValue (targetState == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the call returns, since only their raw
				// handles were passed.
				GC.KeepAlive (context);
				GC.KeepAlive (targetState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserSelectedAudioDescription' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.AudioOption']]"
		[Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
		public override unsafe void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? selectedAudioDescriptionOption)
		{
			const string __id = "onUserSelectedAudioDescription.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V";
			try {
				// Single slot for the AudioOption argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option is passed as a JNI null; otherwise its handle is passed without
				// creating a new reference.
				__args [0] = new JniArgumentValue (selectedAudioDescriptionOption == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the option wrapper alive across the Java call.
				GC.KeepAlive (selectedAudioDescriptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserSelectedClosedCaption' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SubtitleOption']]"
		[Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
		public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? selectedClosedCaptionOption)
		{
			const string __id = "onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V";
			try {
				// Single slot for the SubtitleOption argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option is passed as a JNI null.
				__args [0] = new JniArgumentValue (selectedClosedCaptionOption == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedClosedCaptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the option wrapper alive across the Java call.
				GC.KeepAlive (selectedClosedCaptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			// Same argument handling as ConfigurePlayer, but it targets the Java reconfigurePlayer
			// method.
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Requires a non-null player to be a Java.Lang.Object so its handle can be read.
				__args [0] = new JniArgumentValue (basePlayer == null ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the player wrapper alive across the Java call.
				GC.KeepAlive (basePlayer);
			}
		}

		/// <summary>
		/// Inherited from BasePlayerViewModel and forwarded to
		/// getParentalBlockSuccessfullyUnlocked.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The pin is copied into a new Java string held as a local reference until the finally
			// block.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// The Java side receives the pin as java.lang.String, matching the
				// (Ljava/lang/String;)V signature.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the local string reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
