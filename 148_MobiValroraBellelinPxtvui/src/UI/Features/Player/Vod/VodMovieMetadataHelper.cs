/*
 * Wraps a Java metadata helper for the movie player so C# code can call it through JNI. Each
 * property and method looks up its Java member in the shared `_members` table by a
 * name-and-signature string and invokes it on this object's handle. Object arguments go across as
 * raw handles, and returned references are wrapped as managed objects. The four download-button
 * events share one listener object. That listener is created and handed to
 * `AddDTGButtonClickListener` the first time any of the events gets a handler, and is tracked only
 * through a weak reference. The nested `WhenMappings` type carries only the plumbing needed to
 * wrap an existing Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod;

/// <summary>
/// The Register name must match the Java class exactly, because `_members` resolves every call
/// against it. `DoNotGenerateAcw=true` tells the Android build to use the existing Java class
/// rather than emit a Java wrapper for this type.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMovieMetadataHelper", DoNotGenerateAcw=true)]
public sealed class VodMovieMetadataHelper : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface {

	/// <summary>
	/// Hands out the JNI class handle that `_members` already resolved, so no extra class lookup is
	/// needed.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this type's `_members` makes the base `Java.Lang.Object` members resolve against
	/// this class's method table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Both threshold members report this class and type, so the runtime can compare them with the
	/// object's actual type.
	/// </summary>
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
	/// Used by the runtime to wrap a Java instance that already exists; `transfer` decides whether
	/// this wrapper takes over the given reference or leaves it with the caller.
	/// </summary>
	internal VodMovieMetadataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Passing `IntPtr.Zero` to the base creates no Java object yet; the body builds one with the
	/// two-argument Java constructor.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/view/View;)V", "")]
	public unsafe VodMovieMetadataHelper (global::Android.Content.Context? context, global::Android.Views.View? rootView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle can already be set when the Java side created the object first and this
		// constructor runs to bind it; returning here avoids making a second Java instance.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null `context` becomes `IntPtr.Zero`, which Java receives as null; `rootView` is
			// handled the same way on the next line.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// `StartCreateInstance` creates the Java object and `FinishCreateInstance` completes
			// construction. `SetHandle` runs between them, so this wrapper already owns the new
			// local reference when creation finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", this, __args);
		} finally {
			// Keeps both argument wrappers reachable until the Java call returns, since only their
			// raw handles were stored in `__args`.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// Shared by every member of this class. The class name string must stay identical to the
	/// Register attribute above.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMovieMetadataHelper", typeof (VodMovieMetadataHelper));

	public global::Android.Content.Context? Context {
		[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
		get {
			const string __id = "getContext.()Landroid/content/Context;";
			// Unlike the other members, this uses a nonvirtual call, so it runs this exact class's
			// `getContext` rather than any override.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// `TransferLocalRef` makes the wrapper take ownership of the returned local reference.
			// A null reference gives a null result.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public global::System.Collections.Generic.IList<global::Android.Views.View>? FullScreenViews {
		[global::Android.Runtime.Register ("getFullScreenViews", "()Ljava/util/List;", "")]
		get {
			const string __id = "getFullScreenViews.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned `java.util.List` reference is wrapped as a typed list of views, with
			// the wrapper taking the local reference.
			return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public global::Android.Widget.ImageView? ThumbnailView {
		[global::Android.Runtime.Register ("getThumbnailView", "()Landroid/widget/ImageView;", "")]
		get {
			const string __id = "getThumbnailView.()Landroid/widget/ImageView;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Registers a download-button listener on the Java object. The four events below call this
	/// with a shared listener object the first time any of them gets a handler.
	/// </summary>
	[global::Android.Runtime.Register ("addDTGButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener;)V", "")]
	public unsafe void AddDTGButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener? downloadButtonClickListener)
	{
		const string __id = "addDTGButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((downloadButtonClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadButtonClickListener).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (downloadButtonClickListener);
		}
	}

	/// <summary>
	/// Passes the download info to the Java object; a null `info` is sent as a Java null.
	/// </summary>
	[global::Android.Runtime.Register ("configureDTGButton", "(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadInfo;)V", "")]
	public unsafe void ConfigureDTGButton (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadInfo? info)
	{
		const string __id = "configureDTGButton.(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadInfo;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (info);
		}
	}

	/// <summary>
	/// Takes no arguments, so no argument array or KeepAlive is needed; the other argument-free
	/// calls below follow the same pattern.
	/// </summary>
	[global::Android.Runtime.Register ("hideThumbnail", "()V", "")]
	public unsafe void HideThumbnail ()
	{
		const string __id = "hideThumbnail.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// None of the event remove accessors below call this method.
	/// </summary>
	[global::Android.Runtime.Register ("removeDTGButtonClicklistener", "()V", "")]
	public unsafe void RemoveDTGButtonClicklistener ()
	{
		const string __id = "removeDTGButtonClicklistener.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)V", "")]
	public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails? metadataObject)
	{
		const string __id = "setMeta.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadataObject).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (metadataObject);
		}
	}

	[global::Android.Runtime.Register ("showNotPlayableOverlay", "()V", "")]
	public unsafe void ShowNotPlayableOverlay ()
	{
		const string __id = "showNotPlayableOverlay.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("showThumbnail", "()V", "")]
	public unsafe void ShowThumbnail ()
	{
		const string __id = "showThumbnail.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Factory passed to `EventHelper`. It runs only when no live listener is held in
	/// `weak_implementor_AddDTGButtonClickListener`.
	/// </summary>
	private global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor __CreateIDownloadButtonClickListenerImplementor ()
	{
		return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor (this);
	}
	/// <summary>
	/// Serves callers that only have a `Java.Lang.Object`. `JavaCast` converts it to
	/// `VodMovieDetails` before the typed `SetMeta` runs, and throws if the Java object is not of
	/// that class.
	/// </summary>
	void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface.SetMeta (global::Java.Lang.Object metadataObject)
	{
		SetMeta (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails> (metadataObject));
	}

	/// <summary>
	/// On add, `EventHelper` reuses the listener from the weak field if it is still alive.
	/// Otherwise it builds one with the factory, registers it through `AddDTGButtonClickListener`
	/// and stores a weak reference to it. It then attaches `value` to the cancel handler.
	/// </summary>
	public event global::System.EventHandler? CancelDownloadClicked {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					__CreateIDownloadButtonClickListenerImplementor,
					AddDTGButtonClickListener,
					__h => __h.OnCancelDownloadClickedHandler += value);
		}
		// Detaches `value`. If the shared listener then has no handlers left for any of the four
		// events (`__IsEmpty`), `EventHelper` calls the unregister delegate. Here that delegate
		// throws `NotSupportedException`, so removing the very last handler throws.
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
					__v => throw new global::System.NotSupportedException ("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
					__h => __h.OnCancelDownloadClickedHandler -= value);
		}
	}

	/// <summary>
	/// Shares the listener and weak field with the other three events, so one Java registration
	/// serves all of them.
	/// </summary>
	public event global::System.EventHandler? DeleteDownloadClicked {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					__CreateIDownloadButtonClickListenerImplementor,
					AddDTGButtonClickListener,
					__h => __h.OnDeleteDownloadClickedHandler += value);
		}
		// The same rule applies here: if this removal leaves the shared listener empty, the
		// unregister delegate throws `NotSupportedException`.
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
					__v => throw new global::System.NotSupportedException ("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
					__h => __h.OnDeleteDownloadClickedHandler -= value);
		}
	}

	/// <summary>
	/// Adds to the navigate handler on the same shared listener that the other download events use.
	/// </summary>
	public event global::System.EventHandler? NavigateToDownloadPlayerClicked {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					__CreateIDownloadButtonClickListenerImplementor,
					AddDTGButtonClickListener,
					__h => __h.OnNavigateToDownloadPlayerClickedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
					__v => throw new global::System.NotSupportedException ("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
					__h => __h.OnNavigateToDownloadPlayerClickedHandler -= value);
		}
	}

	/// <summary>
	/// Adds to the request handler on the same shared listener that the other download events use.
	/// </summary>
	public event global::System.EventHandler? RequestDownloadClicked {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					__CreateIDownloadButtonClickListenerImplementor,
					AddDTGButtonClickListener,
					__h => __h.OnRequestDownloadClickedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
					ref weak_implementor_AddDTGButtonClickListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
					__v => throw new global::System.NotSupportedException ("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
					__h => __h.OnRequestDownloadClickedHandler -= value);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// A weak reference, so this wrapper does not by itself keep the listener alive from the
	/// managed side. If the listener has been collected, the next add registers a fresh one.
	/// </summary>
	WeakReference? weak_implementor_AddDTGButtonClickListener;
#pragma warning restore 0169

	/// <summary>
	/// Nested Java class wrapper with no callable members of its own.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMovieMetadataHelper$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings : global::Java.Lang.Object {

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
		/// This is the only constructor, so instances come only from wrapping an existing Java
		/// reference.
		/// </summary>
		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved against the nested Java class name, which uses `$` as the inner-class
		/// separator.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMovieMetadataHelper$WhenMappings", typeof (WhenMappings));
	}
}
