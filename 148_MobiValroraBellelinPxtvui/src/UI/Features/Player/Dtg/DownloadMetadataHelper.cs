/*
 * Exposes a Java view-helper class to C# through JNI: each C# call looks up the matching Java
 * method by name and signature in the shared _members cache and invokes it on the Java object this
 * instance wraps. The public constructor creates that Java object from a root view and a thumbnail
 * image view. Four C# events share one listener implementor object, which is registered with the
 * Java side through AddDTGButtonClickListener the first time any of them gets a handler. A nested
 * wrapper stands in for a Java nested class and carries only the same JNI peer plumbing.
 */
#pragma warning disable CA1422
#nullable enable

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Widget;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadMetadataHelper", DoNotGenerateAcw=true)]
	public sealed class DownloadMetadataHelper : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.BaseMetadataHelper
	{

	/// <summary>
	/// JNI class handle for this type's Java class, read from the shared member cache rather than
	/// looked up again.
	/// </summary>
	internal static new IntPtr 	class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the runtime the member cache, so that every call made through the base class resolves
	/// against this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Together with ThresholdType, identifies this binding's own Java class and managed type to
	/// the Java.Lang.Object base, which compares them with the runtime type of the instance when
	/// deciding how to dispatch.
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
	/// Wraps an existing Java object instead of creating one; transfer says whether this wrapper
	/// takes over the given JNI reference or leaves it with the caller.
	/// </summary>
	internal DownloadMetadataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// One cache per Java class, keyed by its JNI name, holding resolved method IDs; each method
	/// below looks up its entry by a "name.signature" string, so a changed signature on the Java
	/// side would fail only at call time.
	/// </summary>
	static new readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadMetadataHelper", typeof (DownloadMetadataHelper));
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/constructor[@name='DownloadMetadataHelper' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.widget.ImageView']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/widget/ImageView;)V", "")]
		public unsafe DownloadMetadataHelper (global::Android.Views.View root, global::Android.Widget.ImageView thumbnail) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this instance, so creating
			// a second Java object would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation takes three ordered steps: StartCreateInstance allocates the Java object,
			// SetHandle binds it to this managed instance and takes ownership of the local
			// reference, and FinishCreateInstance runs the Java constructor with the two view
			// arguments.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view is passed as a zero handle, which JNI delivers to Java as null.
				__args [0] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [1] = new JniArgumentValue ((thumbnail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thumbnail).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/widget/ImageView;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/widget/ImageView;)V", this, __args);
			} finally {
				// Keeps the managed view wrappers reachable until the Java constructor has
				// returned; otherwise a collection could release the handles copied into __args
				// while they are still in use.
				global::System.GC.KeepAlive (root);
				global::System.GC.KeepAlive (thumbnail);
			}
		}

#pragma warning disable 0618
		/// <summary>
		/// Each read calls getFullScreenViews on the Java side and wraps the returned
		/// java.util.List in a new JavaList, so what comes back is a live view over the Java list
		/// and nothing is cached here.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Android.Views.View> FullScreenViews {
#pragma warning restore 0618
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='getFullScreenViews' and count(parameter)=0]"
			[Register ("getFullScreenViews", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFullScreenViews.()Ljava/util/List;";
		
			// Calls the Java method nonvirtually: the class is sealed, so there is no managed
			// override that a virtual call could reach.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the JavaList, which then owns
			// releasing it.
			return JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='addDTGButtonClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.dtg.DownloadButtonClickListener']]"
		[Register ("addDTGButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener;)V", "")]
		public unsafe void AddDTGButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener? downloadButtonClickListener)
		{
			// The method ID string must match the Java name and JNI signature exactly; the
			// parameter type is the Java listener interface.
			const string __id = "addDTGButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is passed by its Java handle, so any object implementing the
				// listener interface must also be a Java.Lang.Object, as the cast requires; null
				// becomes a Java null.
				__args [0] = new JniArgumentValue ((downloadButtonClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadButtonClickListener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive across the native call so its handle stays
				// valid.
				global::System.GC.KeepAlive (downloadButtonClickListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='hideThumbnail' and count(parameter)=0]"
		[Register ("hideThumbnail", "()V", "")]
		public unsafe void HideThumbnail ()
		{
			// Takes no arguments, so null is passed as the argument array and the finally block
			// has nothing to release.
			const string __id = "hideThumbnail.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='removeDTGButtonClicklistener' and count(parameter)=0]"
		[Register ("removeDTGButtonClicklistener", "()V", "")]
		public unsafe void RemoveDTGButtonClicklistener ()
		{
			// Calls the Java method alone; it does not clear the weak implementor field that the
			// events below use.
			const string __id = "removeDTGButtonClicklistener.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='setD2Gprogress' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setD2Gprogress", "(D)V", "")]
		public unsafe void SetD2Gprogress (double progress)
		{
			// "(D)V" maps the C# double directly onto a Java double, so no handle or KeepAlive is
			// involved.
			const string __id = "setD2Gprogress.(D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (progress);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='setDownloadState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.dtg.DownloadState']]"
		[Register ("setDownloadState", "(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;)V", "")]
		public unsafe void SetDownloadState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState? state)
		{
			// A null state is sent to Java as null; which values are accepted is decided on the
			// Java side.
			const string __id = "setDownloadState.(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.dtg.DownloadableContent']]"
		[Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadableContent;)V", "")]
		public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContent metadataObject)
		{
			// The parameter is not declared nullable, yet a null argument still reaches Java as a
			// null handle rather than throwing here.
			const string __id = "setMeta.(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadableContent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadataObject).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (metadataObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadMetadataHelper']/method[@name='showThumbnail' and count(parameter)=0]"
		[Register ("showThumbnail", "()V", "")]
		public unsafe void ShowThumbnail ()
		{
			// Counterpart of HideThumbnail, with the same no-argument nonvirtual call.
			const string __id = "showThumbnail.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Shared by all four events below; it holds the single listener implementor weakly, and if
		/// that implementor has been collected, the next add creates and registers a fresh one.
		/// </summary>
		WeakReference? weak_implementor_AddDTGButtonClickListener;

		/// <summary>
		/// On add, EventHelper reuses the live implementor if there is one; otherwise it calls
		/// __CreateIDownloadButtonClickListenerImplementor and passes the result to
		/// AddDTGButtonClickListener, then attaches the handler to that implementor's cancel
		/// delegate.
		/// </summary>
		public event global::System.EventHandler? CancelDownloadClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener, 
						__CreateIDownloadButtonClickListenerImplementor,
						AddDTGButtonClickListener,
						__h => __h.OnCancelDownloadClickedHandler += value);
			}
			// On remove, the handler is detached from the implementor; if that leaves the
			// implementor empty across all four events, the unregister delegate runs, and here it
			// throws NotSupportedException.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
						__v => { throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"); },
						__h => __h.OnCancelDownloadClickedHandler -= value);
			}
		}

		/// <summary>
		/// Same scheme as CancelDownloadClicked; only the implementor delegate that the handler
		/// joins differs, so adding here registers no second Java listener while the implementor is
		/// alive.
		/// </summary>
		public event global::System.EventHandler? DeleteDownloadClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener, 
						__CreateIDownloadButtonClickListenerImplementor,
						AddDTGButtonClickListener,
						__h => __h.OnDeleteDownloadClickedHandler += value);
			}
			// Removing the last remaining handler of any of the four events reaches the throwing
			// unregister delegate.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
						__v => { throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"); },
						__h => __h.OnDeleteDownloadClickedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same implementor and Java registration as the other three events.
		/// </summary>
		public event global::System.EventHandler? NavigateToDownloadPlayerClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener, 
						__CreateIDownloadButtonClickListenerImplementor,
						AddDTGButtonClickListener,
						__h => __h.OnNavigateToDownloadPlayerClickedHandler += value);
			}
			// Detaches the navigation handler; the same empty check and NotSupportedException
			// apply.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
						__v => { throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"); },
						__h => __h.OnNavigateToDownloadPlayerClickedHandler -= value);
			}
		}

		/// <summary>
		/// Fourth event on the shared implementor; its handler joins
		/// OnRequestDownloadClickedHandler.
		/// </summary>
		public event global::System.EventHandler? RequestDownloadClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener, 
						__CreateIDownloadButtonClickListenerImplementor,
						AddDTGButtonClickListener,
						__h => __h.OnRequestDownloadClickedHandler += value);
			}
			// As with the other removes, the exception fires only when no handlers remain on any
			// of the four delegates.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
						ref weak_implementor_AddDTGButtonClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
						__v => { throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"); },
						__h => __h.OnRequestDownloadClickedHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when no live implementor exists; the implementor receives
		/// this instance as its sender.
		/// </summary>
		private global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor __CreateIDownloadButtonClickListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java nested class that exposes no members here; it has its own member cache and
		/// the same peer plumbing as the outer class, and can only be built from an existing Java
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadMetadataHelper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object
		{
			internal static new IntPtr 	class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
	
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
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
	
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate cache keyed by the nested class's JNI name, with the "$" separator used by
			/// Java nested classes.
			/// </summary>
			static new readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadMetadataHelper$WhenMappings", typeof (WhenMappings));
		}
	}
}
