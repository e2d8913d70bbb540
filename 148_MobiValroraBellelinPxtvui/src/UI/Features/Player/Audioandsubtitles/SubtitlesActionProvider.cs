/*
 * Binds a Java ActionProvider for the player's subtitles button and connects its click callback to
 * .NET in both directions. ISubtitlesButtonClickListener mirrors the Java listener interface. Its
 * Invoker lets .NET call a Java-side implementation, and through
 * GetOnSubtitlesButtonClickedHandler it gives the runtime the native callback used when Java calls
 * a .NET implementation. Its Implementor is a Java-visible object that turns the Java callback
 * into a plain EventHandler call. The provider's Click event keeps one such implementor per
 * provider behind a weak reference and installs or removes it through the ClickListener property.
 * Visible and OnCreateActionView forward straight to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles;

/// <summary>
/// The Java class already exists, so no Java wrapper class is emitted for this type.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider", DoNotGenerateAcw=true)]
public sealed class SubtitlesActionProvider : global::AndroidX.Core.View.ActionProvider {

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/interface[@name='SubtitlesActionProvider.SubtitlesButtonClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider$SubtitlesButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider/ISubtitlesButtonClickListenerInvoker")]
	public interface ISubtitlesButtonClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// The third Register argument names the static method and type the runtime uses to obtain
		/// the native callback when Java invokes this method on a .NET implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onSubtitlesButtonClicked", "()V", "GetOnSubtitlesButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider/ISubtitlesButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnSubtitlesButtonClicked ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/interface[@name='SubtitlesActionProvider.SubtitlesButtonClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider$SubtitlesButtonClickListener", DoNotGenerateAcw=true)]
	internal class ISubtitlesButtonClickListenerInvoker : global::Java.Lang.Object, ISubtitlesButtonClickListener {
		/// <summary>
		/// Member cache for the listener interface itself, used for the class check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider$SubtitlesButtonClickListener", typeof (ISubtitlesButtonClickListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, made in the constructor and
		/// released in Dispose.
		/// </summary>
		nint class_ref;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/interface[@name='SubtitlesActionProvider.SubtitlesButtonClickListener']/method[@name='onSubtitlesButtonClicked' and count(parameter)=0]"
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		static global::System.Delegate? cb_onSubtitlesButtonClicked;
		/// <summary>
		/// Method ID for onSubtitlesButtonClicked, looked up against class_ref on first call and
		/// reused after that.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		nint id_onSubtitlesButtonClicked;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		static IntPtr java_class_ref {
			get {
				// Handle of the interface class that Validate checks instances against.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the object's concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing managed peer or wraps the handle as this interface; a zero handle
		/// yields null.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any Java object that does not implement the listener interface, and names
			// the actual class in the exception.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles.SubtitlesActionProvider.SubtitlesButtonClickListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once; zeroing it makes a second Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle. The class from
		/// GetObjectClass is a local reference, so it is promoted to a global reference for the
		/// peer's lifetime and the local one is deleted.
		/// </summary>
		public ISubtitlesButtonClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnSubtitlesButtonClickedHandler ()
		{
			// Builds the delegate once and caches it in a static; JNINativeWrapper.CreateDelegate
			// wraps n_OnSubtitlesButtonClicked so that managed exceptions are handled at the JNI
			// boundary.
			if (cb_onSubtitlesButtonClicked == null)
				cb_onSubtitlesButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSubtitlesButtonClicked);
			return cb_onSubtitlesButtonClicked;
		}

		static void n_OnSubtitlesButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java receiver without taking ownership of that
			// reference, then calls its .NET implementation.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSubtitlesButtonClicked ();
		}

		public void OnSubtitlesButtonClicked ()
		{
			// Looks the ID up on the object's own class, so CallVoidMethod dispatches virtually to
			// that class's implementation.
			if (id_onSubtitlesButtonClicked == IntPtr.Zero)
				id_onSubtitlesButtonClicked = JNIEnv.GetMethodID (class_ref, "onSubtitlesButtonClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSubtitlesButtonClicked);
		}

	}

	/// <summary>
	/// The Java name under "mono/" is the callable class through which Java reaches this .NET
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider_SubtitlesButtonClickListenerImplementor")]
	internal sealed class ISubtitlesButtonClickListenerImplementor : global::Java.Lang.Object, ISubtitlesButtonClickListener {

		/// <summary>
		/// Passed as the sender to every raised event; here it is the owning
		/// SubtitlesActionProvider.
		/// </summary>
		object sender;

		public unsafe ISubtitlesButtonClickListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java side created this object first, in which case sender is
			// not assigned here.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor and binds it before storing
			// sender.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

#pragma warning disable 0169
		/// <summary>
		/// Multicast delegate combined and split by the provider's Click add and remove; null means
		/// no subscribers.
		/// </summary>
		public EventHandler? Handler;
#pragma warning restore 0169

		public void OnSubtitlesButtonClicked ()
		{
			// Copying to a local first means a concurrent removal cannot null the field between
			// the check and the call.
			EventHandler? handler = this.Handler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		/// <summary>
		/// Lets RemoveEventHandler decide when the last subscriber is gone and the Java listener
		/// should be cleared.
		/// </summary>
		internal static bool __IsEmpty (ISubtitlesButtonClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Caches the provider's Java class and method IDs by "name.signature" strings.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider", typeof (SubtitlesActionProvider));

	/// <summary>
	/// Raw JNI class handle of SubtitlesActionProvider.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java provider.
	/// </summary>
	internal SubtitlesActionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe SubtitlesActionProvider (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the Java object already exists and the runtime is building this
		// peer, so nothing is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocates, binds, then constructs, in the order the peer machinery expects; a null
			// context reaches Java as null.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __a);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __a);
		} finally {
			// Keeps the context wrapper alive until the JNI constructor call returns.
			global::System.GC.KeepAlive (context);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/class[@name='SubtitlesActionProvider']/field[@name='clickListener']"
	public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener? ClickListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/class[@name='SubtitlesActionProvider']/method[@name='getClickListener' and count(parameter)=0]"
		[Register ("getClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider$SubtitlesButtonClickListener;", "")]
		get {
			const string __id = "getClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider$SubtitlesButtonClickListener;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns the managed peer of the Java listener; if it is a plain Java implementation
			// it is wrapped by the Invoker, and a null result yields null.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider$SubtitlesButtonClickListener;)V", "")]
		set {
			const string __id = "setClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesActionProvider$SubtitlesButtonClickListener;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// Any value must be a Java.Lang.Object or the cast throws; null clears the Java
				// listener.
				__a [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// The weak field holds the one implementor shared by Click subscribers. Unlike the other
	/// events, registration goes through the ClickListener setter, so setting ClickListener
	/// directly also changes which Java listener is installed.
	/// </summary>
	private WeakReference? weak_implementor___SetClickListener; public event global::System.EventHandler? Click {
		add {
			// The first subscriber creates the implementor and assigns it to ClickListener; later
			// subscribers only add to its Handler while it is alive.
			global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListenerImplementor> (
					ref weak_implementor___SetClickListener,
					__CreateISubtitlesButtonClickListenerImplementor,
					(__v) => ClickListener = __v,
					(__h) => __h.Handler += value);
		}
		remove {
			// When the last handler is removed, ClickListener is set to null and the weak
			// reference is cleared.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListenerImplementor> (
					ref weak_implementor___SetClickListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListenerImplementor.__IsEmpty,
					(__v) => ClickListener = null,
					(__h) => __h.Handler -= value);
		}
	}

	ISubtitlesButtonClickListenerImplementor? __CreateISubtitlesButtonClickListenerImplementor ()
	{
		// The provider itself becomes the sender of Click events.
		return new ISubtitlesButtonClickListenerImplementor (this);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/class[@name='SubtitlesActionProvider']/field[@name='visible']"
	public unsafe bool Visible {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/class[@name='SubtitlesActionProvider']/method[@name='getVisible' and count(parameter)=0]"
		[Register ("getVisible", "()Z", "")]
		get {
			const string __id = "getVisible.()Z";
			// Reads the Java getVisible result directly as a bool.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setVisible", "(Z)V", "")]
		set {
			const string __id = "setVisible.(Z)V";
			var __a = stackalloc JniArgumentValue [1];
			// The value is marshaled as a jboolean to setVisible.
			__a [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/class[@name='SubtitlesActionProvider']/method[@name='onCreateActionView' and count(parameter)=0]"
	[Register ("onCreateActionView", "()Landroid/view/View;", "")]
	public override unsafe global::Android.Views.View? OnCreateActionView ()
	{
		const string __id = "onCreateActionView.()Landroid/view/View;";
		// An abstract-style call dispatches virtually on the Java object, so the Java class's own
		// override builds the view; a null result yields null.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

}
