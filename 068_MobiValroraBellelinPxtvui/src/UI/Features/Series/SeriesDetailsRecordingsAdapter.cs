/*
 * Exposes an existing Java RecyclerView adapter to managed code by forwarding each constructor,
 * property and method over JNI to the Java class named in the Register attribute. Every call goes
 * through the static _members table, which looks up a Java method by its "name.signature" string
 * and invokes it on this object's Java handle. Reference results come back as local references
 * whose ownership passes to the returned managed wrapper. Reference arguments are sent as raw
 * handles, with null sent as a zero handle, and are kept alive until the call returns. The two
 * click events share one listener implementor, held weakly and installed on the Java side through
 * the RecordingClickListener setter.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type; the Java
	/// class already exists and this type only wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingsAdapter", DoNotGenerateAcw=true)]
	public sealed class SeriesDetailsRecordingsAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{
		/// <summary>
		/// Holds the one listener implementor shared by RecordingClick and
		/// RecordingMoreOptionsClick. EventHelper reads it to reuse a live implementor and clears
		/// it once the implementor has no handlers left.
		/// </summary>
		WeakReference weak_implementor___SetRecordingClickListener;

		/// <summary>
		/// JNI handle of the Java class, resolved once by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes base-class calls resolve against this Java class
		/// rather than the base adapter's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with an instance's real type to
		/// decide whether a call needs virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java adapter that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		internal SeriesDetailsRecordingsAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once for the type; it caches the method IDs looked up by the __id strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingsAdapter", typeof (SeriesDetailsRecordingsAdapter));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SeriesDetailsRecordingsAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The steps must run in this order: create the Java instance, bind its reference to
			// this wrapper, then run the "()V" constructor. The handle must be bound before
			// FinishCreateInstance so the Java object already has its managed peer.
			JniObjectReference native__ctor = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (native__ctor.Handle,  JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The flag lives only in the Java object; each read or write is a JNI call and nothing is
		/// cached here.
		/// </summary>
		public unsafe bool HasHeader {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='getHasHeader' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasHeader", "()Z", "")]
			get {
					const string __id = "getHasHeader.()Z";
					// A non-virtual call runs this class's own Java getter, not an override.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='setHasHeader' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasHeader", "(Z)V", "")]
			set {
					const string __id = "setHasHeader.(Z)V";
					// The one-slot argument array is on the stack and lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Uses an abstract, virtual invoke because getItemCount is abstract on the Java base
		/// adapter, so the Java object's own implementation answers.
		/// </summary>
		public override unsafe int ItemCount {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='getItemCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemCount", "()I", "")]
			get {
					const string __id = "getItemCount.()I";
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// The getter returns the managed peer already registered for the Java listener, or a new
		/// wrapper; a null Java result gives null.
		/// </summary>
		public unsafe global::Android.Views.View.IOnClickListener RecordButtonClickListener {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='getRecordButtonClickListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordButtonClickListener", "()Landroid/view/View$OnClickListener;", "")]
			get {
					const string __id = "getRecordButtonClickListener.()Landroid/view/View$OnClickListener;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to GetObject, which releases it,
					// so nothing is left to delete here.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='setRecordButtonClickListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
			[global::Android.Runtime.Register ("setRecordButtonClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
			set {
					const string __id = "setRecordButtonClickListener.(Landroid/view/View$OnClickListener;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// value must derive from Java.Lang.Object; any other implementation of the
						// interface fails this cast with InvalidCastException.
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the wrapper, and so the handle passed above, from being collected
						// before the Java call returns.
						global::System.GC.KeepAlive (value);
					}
			}
		}

		/// <summary>
		/// As with HasHeader, the Java object stores this state and every access crosses JNI.
		/// </summary>
		public unsafe bool RecordButtonIsLoading {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='getRecordButtonIsLoading' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordButtonIsLoading", "()Z", "")]
			get {
					const string __id = "getRecordButtonIsLoading.()Z";
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='setRecordButtonIsLoading' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setRecordButtonIsLoading", "(Z)V", "")]
			set {
					const string __id = "setRecordButtonIsLoading.(Z)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The RecordingClick and RecordingMoreOptionsClick events also use this setter, so
		/// assigning a listener here directly replaces their shared implementor on the Java side.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener RecordingClickListener {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='getRecordingClickListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordingClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;", "")]
			get {
					const string __id = "getRecordingClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference, or gives null when the Java getter
					// returns null.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='setRecordingClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.series.SeriesDetailsRecordingAdapterClickListener']]"
			[global::Android.Runtime.Register ("setRecordingClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;)V", "")]
			set {
					const string __id = "setRecordingClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Same rule as the other listener: a non-null value must be a
						// Java.Lang.Object.
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
			}
		}

		/// <summary>
		/// The getter wraps the Java list in a JavaList, so reads and writes on the result go
		/// through JNI to the Java list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording> Recordings {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='getRecordings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordings", "()Ljava/util/List;", "")]
			get {
					const string __id = "getRecordings.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='setRecordings' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setRecordings", "(Ljava/util/List;)V", "")]
			set {
					const string __id = "setRecordings.(Ljava/util/List;)V";
					// The converted handle is a local reference owned by this setter, which is why
					// it is deleted in the finally block.
					var native_value = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Deleting the local reference here, even when the call throws, stops
						// repeated sets from filling the JNI local-reference table.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						global::System.GC.KeepAlive (value);
					}
			}
		}

		/// <summary>
		/// Series is a Java-backed model; the setter requires a Java.Lang.Object and sends null as
		/// a zero handle.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series Series {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='getSeries' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSeries", "()Lmobi/valrora/bellelin/pxtvui/models/series/Series;", "")]
			get {
					const string __id = "getSeries.()Lmobi/valrora/bellelin/pxtvui/models/series/Series;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Hands the local reference to GetObject, which frees it after wrapping.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter']/method[@name='setSeries' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.series.Series']]"
			[global::Android.Runtime.Register ("setSeries", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V", "")]
			set {
					const string __id = "setSeries.(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
			}
		}

		/// <summary>
		/// Both view-holder methods use abstract, virtual invokes because they are abstract on the
		/// Java base adapter; position is passed through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
		{
			const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null holder is sent as a zero handle.
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the holder wrapper alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (holder);
			}
		}

		/// <summary>
		/// viewType is passed through as given; the returned holder is wrapped from a local
		/// reference that GetObject takes over.
		/// </summary>
		[global::Android.Runtime.Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
		{
			const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (viewType);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only parent is a reference argument, so it alone needs KeepAlive.
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// All three arguments are primitives, so no handles need converting, keeping alive or
		/// freeing. The Java method alone decides what stringRes and iconRes mean.
		/// </summary>
		[global::Android.Runtime.Register ("setRecordButtonState", "(IIZ)V", "")]
		public unsafe void SetRecordButtonState (int stringRes, int iconRes, bool isVisible)
		{
			const string __id = "setRecordButtonState.(IIZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (stringRes);
			__args [1] = new JniArgumentValue (iconRes);
			__args [2] = new JniArgumentValue (isVisible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// On add, EventHelper reuses the implementor in the weak field or builds one with the
		/// factory below, installs it through the RecordingClickListener setter, and then attaches
		/// the handler.
		/// </summary>
		public event EventHandler<RecordingClickEventArgs> RecordingClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						__CreateISeriesDetailsRecordingAdapterClickListenerImplementor,
						__v => RecordingClickListener = __v,
						__h => __h.OnRecordingClickHandler += value);
			}
			// On remove, the handler is detached; once __IsEmpty reports no handlers on either
			// event, the Java listener is set to null and the weak field is cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor.__IsEmpty,
						__v => RecordingClickListener = null,
						__h => __h.OnRecordingClickHandler -= value);
			}
		}

		/// <summary>
		/// This event uses the same listener slot as RecordingClick, so handlers of both live on
		/// one implementor. Removing every handler of one event leaves the listener installed while
		/// the other still has any.
		/// </summary>
		public event EventHandler<RecordingMoreOptionsClickEventArgs> RecordingMoreOptionsClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						__CreateISeriesDetailsRecordingAdapterClickListenerImplementor,
						__v => RecordingClickListener = __v,
						__h => __h.OnRecordingMoreOptionsClickHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor>(
						ref weak_implementor___SetRecordingClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor.__IsEmpty,
						__v => RecordingClickListener = null,
						__h => __h.OnRecordingMoreOptionsClickHandler -= value);
			}
		}

		/// <summary>
		/// Passes this adapter to the implementor so the events it raises carry this adapter.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor __CreateISeriesDetailsRecordingAdapterClickListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsRecordingsAdapter.Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingsAdapter$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for the nested Java class, resolved by the Companion's own member
			/// table.
			/// </summary>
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
			/// Only wraps a Java instance that already exists; there is no public constructor, so
			/// managed code cannot create a Companion.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate member table keyed to the nested Java class name with its "$Companion"
			/// suffix.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingsAdapter$Companion", typeof (SeriesDetailsRecordingsAdapter.Companion));
		}
	}
}
