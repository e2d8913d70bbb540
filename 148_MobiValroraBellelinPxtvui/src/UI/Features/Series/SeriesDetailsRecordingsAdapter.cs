/*
 * Wraps a Java RecyclerView adapter so managed code can drive it; every property and method
 * forwards its call over JNI to the Java object. The Java side holds all of the state: the
 * Recording list, the Series, the header flag, the index of the first planned recording, the
 * record-button loading flag and both click listeners. Each getter therefore calls Java again
 * rather than reading a managed copy. ItemCount, OnBindViewHolder and OnCreateViewHolder dispatch
 * as abstract calls, so the Java implementation runs. The RecordingClick and
 * RecordingMoreOptionsClick events share a single listener object, reached through a weak
 * reference, which they install as RecordingClickListener.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingsAdapter", DoNotGenerateAcw=true)]
	public sealed partial class SeriesDetailsRecordingsAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{
		/// <summary>
		/// Binds the Java adapter class name to this type; every call in this file looks up its
		/// Java method through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingsAdapter", typeof (SeriesDetailsRecordingsAdapter));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java adapter; used when a Java reference of this class has to be
		/// surfaced as a managed object.
		/// </summary>
		internal SeriesDetailsRecordingsAdapter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;)V", "")]
		public unsafe SeriesDetailsRecordingsAdapter (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener recordingClickListener)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature must match the Java constructor that takes a single click-listener
			// argument.
			const string __id = "(Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;)V";

			// Skip creation when a Java object already backs this peer, so that construction never
			// produces a second Java adapter.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener becomes a zero handle, so the Java adapter is constructed with a
				// null listener.
				__args [0] = new global::Java.Interop.JniArgumentValue ((recordingClickListener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) recordingClickListener).Handle);
				// The order is start creation, adopt the returned local reference with SetHandle,
				// then finish, so the handle is set before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the listener's managed wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (recordingClickListener);
			}
		}

		/// <summary>
		/// Both accessors are nonvirtual Java calls with no managed caching, so a later get returns
		/// whatever the Java field holds at that moment.
		/// </summary>
		public unsafe bool HasHeader {
			[Register ("getHasHeader", "()Z", "")]
			get {
				const string __id = "getHasHeader.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasHeader", "(Z)V", "")]
			set {
				const string __id = "setHasHeader.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Any int is forwarded unchanged; no range check happens on this side, so negative or
		/// out-of-range values reach Java as given.
		/// </summary>
		public unsafe int IndexOfFirstPlannedRecording {
			[Register ("getIndexOfFirstPlannedRecording", "()I", "")]
			get {
				const string __id = "getIndexOfFirstPlannedRecording.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setIndexOfFirstPlannedRecording", "(I)V", "")]
			set {
				const string __id = "setIndexOfFirstPlannedRecording.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Dispatched as an abstract call because it overrides the adapter's abstract getItemCount;
		/// the count comes from the Java implementation each time it is read.
		/// </summary>
		public override unsafe int ItemCount {
			[Register ("getItemCount", "()I", "")]
			get {
				const string __id = "getItemCount.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The getter wraps the returned local reference and takes ownership of it; a Java null
		/// comes back as null.
		/// </summary>
		public unsafe global::Android.Views.View.IOnClickListener RecordButtonClickListener {
			[Register ("getRecordButtonClickListener", "()Landroid/view/View$OnClickListener;", "")]
			get {
				const string __id = "getRecordButtonClickListener.()Landroid/view/View$OnClickListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRecordButtonClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
			set {
				const string __id = "setRecordButtonClickListener.(Landroid/view/View$OnClickListener;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Assigning null passes a zero handle, which clears the listener on the Java
					// side.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed listener alive for the duration of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A plain boolean pass-through to the Java getter and setter, with no managed state of its
		/// own.
		/// </summary>
		public unsafe bool RecordButtonIsLoading {
			[Register ("getRecordButtonIsLoading", "()Z", "")]
			get {
				const string __id = "getRecordButtonIsLoading.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setRecordButtonIsLoading", "(Z)V", "")]
			set {
				const string __id = "setRecordButtonIsLoading.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The RecordingClick and RecordingMoreOptionsClick accessors also assign this property, so
		/// setting it directly and using those events both change the same Java-side listener.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener RecordingClickListener {
			[Register ("getRecordingClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;", "")]
			get {
				const string __id = "getRecordingClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRecordingClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;)V", "")]
			set {
				const string __id = "setRecordingClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> Recordings {
			[Register ("getRecordings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRecordings.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Java list, so changes made through the returned IList reach the Java
				// list rather than a separate managed one.
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRecordings", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setRecordings.(Ljava/util/List;)V";
				// Converts the managed list into a local JNI reference to a java.util.List before
				// the Java setter is called.
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is released in finally, even when the call throws, so
					// repeated assignments do not pile up references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Passes the Series handle, or zero for null, and wraps the returned reference on the way
		/// back.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series Series {
			[Register ("getSeries", "()Lmobi/valrora/bellelin/pxtvui/models/series/Series;", "")]
			get {
				const string __id = "getSeries.()Lmobi/valrora/bellelin/pxtvui/models/series/Series;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeries", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V", "")]
			set {
				const string __id = "setSeries.(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Dispatched as an abstract call so the Java binding logic runs. The position is forwarded
		/// unchanged and a null holder becomes a zero handle.
		/// </summary>
		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
		{
			const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (position);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		/// <summary>
		/// The Java implementation creates the holder for the given viewType; the returned local
		/// reference is wrapped and ownership is taken over.
		/// </summary>
		[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
		{
			const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (viewType);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// The arguments are packed in the order of the (IIZ)V signature: two ints, then a boolean.
		/// Swapping stringRes and iconRes would still compile but pass the values the wrong way
		/// round.
		/// </summary>
		[Register ("setRecordButtonState", "(IIZ)V", "")]
		public unsafe void SetRecordButtonState (int stringRes, int iconRes, bool isVisible)
		{
			const string __id = "setRecordButtonState.(IIZ)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (stringRes);
			__args [1] = new global::Java.Interop.JniArgumentValue (iconRes);
			__args [2] = new global::Java.Interop.JniArgumentValue (isVisible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Holds the one listener implementor that both click events share. The reference is weak,
		/// so this field alone does not keep the implementor alive; the event helper creates a new
		/// one when the target is gone.
		/// </summary>
		global::System.WeakReference? weak_implementor___SetRecordingClickListener;

		public event global::System.EventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.RecordingClickEventArgs> RecordingClick {
			// Reuses the live implementor from the weak reference or creates one through the
			// factory below and assigns it to RecordingClickListener, then attaches the handler to
			// it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						__CreateISeriesDetailsRecordingAdapterClickListenerImplementor,
					__v => RecordingClickListener = __v,
					__h => __h.OnRecordingClickHandler += value);
			}
			remove {
				// Detaches the handler, and when __IsEmpty reports that the shared implementor has
				// no handlers left, sets the Java listener to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor.__IsEmpty,
					__v => RecordingClickListener = null,
					__h => __h.OnRecordingClickHandler -= value);
			}
		}

		/// <summary>
		/// Goes through the same weak reference and the same factory as RecordingClick, so both
		/// kinds of click are delivered by one Java listener object.
		/// </summary>
		public event global::System.EventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.RecordingMoreOptionsClickEventArgs> RecordingMoreOptionsClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						__CreateISeriesDetailsRecordingAdapterClickListenerImplementor,
					__v => RecordingClickListener = __v,
					__h => __h.OnRecordingMoreOptionsClickHandler += value);
			}
			remove {
				// Whether the listener is cleared is decided by __IsEmpty on the shared
				// implementor, which also carries the RecordingClick handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor.__IsEmpty,
					__v => RecordingClickListener = null,
					__h => __h.OnRecordingMoreOptionsClickHandler -= value);
			}
		}

		/// <summary>
		/// Builds an implementor bound to this adapter. It is called from the event add accessors
		/// when the weak reference holds no live implementor.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor __CreateISeriesDetailsRecordingAdapterClickListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor (this);
		}
	}
}
