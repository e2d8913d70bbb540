/*
 * Wraps a Java helper object for the airing player's metadata area and forwards every member to it
 * through JNI. The public constructor creates the Java object from a Context and a
 * ConstraintLayout. After that, properties read its state and void methods such as ShowThumbnail
 * or ShowNotPlayableOverlay just invoke the matching Java method. The two listener setters and the
 * two .NET events share one path: each event lazily creates a single listener implementor,
 * registers it through the matching setter, and keeps it only through a weak reference. All calls
 * share the static _members cache, which resolves each JNI method once from its "name.signature"
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing;

/// <summary>
/// Register ties this managed type to the named Java class, and DoNotGenerateAcw means no Java
/// wrapper class is emitted for it, so the existing Java class is used as is.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringMetadataHelper", DoNotGenerateAcw=true)]
public sealed class AiringMetadataHelper : global::Java.Lang.Object {
	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer says whether this
	/// peer takes ownership of the reference passed in.
	/// </summary>
	internal AiringMetadataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Holds the Java class lookup and caches JNI method IDs keyed by the "name.signature" strings
	/// used below, so the first call to a member resolves its ID and later calls reuse it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringMetadataHelper", typeof (AiringMetadataHelper));
	/// <summary>
	/// Raw JNI handle of the bound Java class; `new` hides the inherited member with the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Makes the base Java.Lang.Object machinery use this class's member cache.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType together tell the base class which Java class and managed
	/// type this binding stands for.
	/// </summary>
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
	/// Creates a new Java instance; either argument may be null and then reaches the Java
	/// constructor as null.
	/// </summary>
	[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
	public unsafe AiringMetadataHelper (global::Android.Content.Context? context, global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? rootView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the Java side made the object first and the runtime is
		// building its managed peer; returning here avoids creating a second Java object.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Arguments are passed as raw JNI handles in a stack buffer, so no managed array is
			// allocated for the call.
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__a [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// StartCreateInstance allocates the Java object, SetHandle binds it to this peer and
			// takes over the local reference, and FinishCreateInstance then runs the Java
			// constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", this.GetType (), __a);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/constraintlayout/widget/ConstraintLayout;)V", this, __a);
		} finally {
			// Only handles went into the buffer, so the managed wrappers must stay reachable until
			// the JNI calls return; otherwise the GC could collect them and release their Java
			// references during the call.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/field[@name='context']"
	public unsafe global::Android.Content.Context? Context {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='getContext' and count(parameter)=0]"
		[Register ("getContext", "()Landroid/content/Context;", "")]
		get {
			// A nonvirtual call runs exactly this class's getContext through the cached method ID.
			const string __id = "getContext.()Landroid/content/Context;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned local reference and takes ownership of it; a null Java result
			// yields null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setContext", "(Landroid/content/Context;)V", "")]
		set {
			// A null value is passed to setContext as a Java null.
			const string __id = "setContext.(Landroid/content/Context;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/field[@name='fullScreenViews']"
	public unsafe global::System.Collections.Generic.IList<global::Android.Views.View>? FullScreenViews {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='getFullScreenViews' and count(parameter)=0]"
		[Register ("getFullScreenViews", "()Ljava/util/List;", "")]
		get {
			// Reads the Java list of views through getFullScreenViews.
			const string __id = "getFullScreenViews.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Exposes the returned java.util.List as IList<View>; a null Java result yields null.
			return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/field[@name='rootView']"
	public unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='getRootView' and count(parameter)=0]"
		[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the ConstraintLayout the Java object holds; the property is declared
			// non-nullable, but the value comes straight from Java.
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/field[@name='thumbnailView']"
	public unsafe global::Android.Widget.ImageView? ThumbnailView {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='getThumbnailView' and count(parameter)=0]"
		[Register ("getThumbnailView", "()Landroid/widget/ImageView;", "")]
		get {
			const string __id = "getThumbnailView.()Landroid/widget/ImageView;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns the Java-held ImageView, or null if the Java field is null.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='hideThumbnail' and count(parameter)=0]"
	[Register ("hideThumbnail", "()V", "")]
	public unsafe void HideThumbnail ()
	{
		// Forwards with no arguments; ShowThumbnail is the matching call that shows it again.
		const string __id = "hideThumbnail.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='setInteractivePlayerButtonClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.InteractivePlayerButtonClickListener']]"
	[Register ("setInteractivePlayerButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener;)V", "")]
	public unsafe void SetInteractivePlayerButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener? clickListener)
	{
		const string __id = "setInteractivePlayerButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener;)V";
		try {
			var __a = stackalloc JniArgumentValue [1];
			// The listener must be a Java.Lang.Object subclass, because the cast throws
			// InvalidCastException otherwise; null clears the Java listener.
			__a [0] = new JniArgumentValue (clickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) clickListener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
		} finally {
			global::System.GC.KeepAlive (clickListener);
		}
	}

	/// <summary>
	/// Weak reference to the one implementor shared by all InteractivePlayerButtonClick
	/// subscribers, so this field alone does not keep it alive.
	/// </summary>
	private WeakReference? weak_implementor_SetInteractivePlayerButtonClickListener;

	public event global::System.EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.InteractivePlayerButtonClickEventArgs> InteractivePlayerButtonClick {
		add {
			// If no live implementor is held, AddEventHandler creates one with the factory,
			// registers it through SetInteractivePlayerButtonClickListener and stores it here; the
			// new handler is then added to its Handler. The Java setter therefore runs only for
			// the first subscriber while that implementor lives.
			global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerImplementor> (
					ref weak_implementor_SetInteractivePlayerButtonClickListener,
					__CreateIInteractivePlayerButtonClickListenerImplementor,
					SetInteractivePlayerButtonClickListener,
					(__h) => __h.Handler += value);
		}
		remove {
			// Removes the handler from the implementor; once __IsEmpty reports no handlers left,
			// the Java listener is cleared by passing null and the weak reference is dropped.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerImplementor> (
					ref weak_implementor_SetInteractivePlayerButtonClickListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerImplementor.__IsEmpty,
					__v => SetInteractivePlayerButtonClickListener (null),
					(__h) => __h.Handler -= value);
		}
	}

	/// <summary>
	/// Factory given to AddEventHandler; it passes this helper to the implementor's constructor.
	/// </summary>
	global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerImplementor? __CreateIInteractivePlayerButtonClickListenerImplementor ()
	{
		return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerImplementor (this);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
	[Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)V", "")]
	public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? metadataObject)
	{
		// The Airing model object is handed to the Java setMeta, and null is passed through as a
		// Java null.
		const string __id = "setMeta.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)V";
		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadataObject).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
		} finally {
			global::System.GC.KeepAlive (metadataObject);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='setRecordButtonClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.RecordingButtonClickListener']]"
	[Register ("setRecordButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V", "")]
	public unsafe void SetRecordButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener? clickListener)
	{
		const string __id = "setRecordButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V";
		try {
			var __a = stackalloc JniArgumentValue [1];
			// Same rule as the interactive listener: the listener must be a Java.Lang.Object or
			// the cast throws.
			__a [0] = new JniArgumentValue (clickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) clickListener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
		} finally {
			global::System.GC.KeepAlive (clickListener);
		}
	}

	/// <summary>
	/// Weak reference to the implementor shared by all RecordButtonClick subscribers.
	/// </summary>
	private WeakReference? weak_implementor_SetRecordButtonClickListener;

	public event global::System.EventHandler RecordButtonClick {
		add {
			// Same add path as InteractivePlayerButtonClick, but it registers through
			// SetRecordButtonClickListener, and handlers take plain EventArgs.
			global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor> (
					ref weak_implementor_SetRecordButtonClickListener,
					__CreateIRecordingButtonClickListenerImplementor,
					SetRecordButtonClickListener,
					(__h) => __h.Handler += value);
		}
		remove {
			// Last handler removed: the record listener on the Java side is set to null.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor> (
					ref weak_implementor_SetRecordButtonClickListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor.__IsEmpty,
					__v => SetRecordButtonClickListener (null),
					(__h) => __h.Handler -= value);
		}
	}

	/// <summary>
	/// Factory for the record-button implementor, built with this helper as its argument.
	/// </summary>
	global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor? __CreateIRecordingButtonClickListenerImplementor ()
	{
		return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor (this);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='setRecordButtonLoadingState' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setRecordButtonLoadingState", "(Z)V", "")]
	public unsafe void SetRecordButtonLoadingState (bool isLoading)
	{
		const string __id = "setRecordButtonLoadingState.(Z)V";
		var __a = stackalloc JniArgumentValue [1];
		// The bool is marshaled as a JNI jboolean; no references are passed, so no KeepAlive is
		// needed.
		__a [0] = new JniArgumentValue (isLoading);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='showDecoderOnlyWarning' and count(parameter)=0]"
	[Register ("showDecoderOnlyWarning", "()V", "")]
	public unsafe void ShowDecoderOnlyWarning ()
	{
		const string __id = "showDecoderOnlyWarning.()V";
		// Forwards with no arguments and no return value.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='showInteractivePlayerAvailable' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function0']]"
	[Register ("showInteractivePlayerAvailable", "(Lkotlin/jvm/functions/Function0;)V", "")]
	public unsafe void ShowInteractivePlayerAvailable (global::Kotlin.Jvm.Functions.IFunction0? onOpenInteractivePlayer)
	{
		const string __id = "showInteractivePlayerAvailable.(Lkotlin/jvm/functions/Function0;)V";
		try {
			var __a = stackalloc JniArgumentValue [1];
			// The callback must be a Java.Lang.Object that implements the Kotlin Function0
			// interface; null reaches Java as null.
			__a [0] = new JniArgumentValue ((onOpenInteractivePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onOpenInteractivePlayer).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
		} finally {
			global::System.GC.KeepAlive (onOpenInteractivePlayer);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='showNotPlayableOverlay' and count(parameter)=0]"
	[Register ("showNotPlayableOverlay", "()V", "")]
	public unsafe void ShowNotPlayableOverlay ()
	{
		const string __id = "showNotPlayableOverlay.()V";
		// Forwards with no arguments and no return value.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='showSubscriptionWarning' and count(parameter)=0]"
	[Register ("showSubscriptionWarning", "()V", "")]
	public unsafe void ShowSubscriptionWarning ()
	{
		const string __id = "showSubscriptionWarning.()V";
		// Forwards with no arguments and no return value.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringMetadataHelper']/method[@name='showThumbnail' and count(parameter)=0]"
	[Register ("showThumbnail", "()V", "")]
	public unsafe void ShowThumbnail ()
	{
		const string __id = "showThumbnail.()V";
		// Forwards with no arguments; it pairs with HideThumbnail.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

}
