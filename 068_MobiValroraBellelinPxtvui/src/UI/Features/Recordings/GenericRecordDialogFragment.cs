/*
 * Wraps a Java bottom-sheet dialog fragment so managed code can create it, forward option clicks
 * and register a click listener on the Java side. Every call passes through _members, which finds
 * the Java method from a "name.signature" key. Each static n_ method lets Java call back into a
 * managed override, and its Get...Handler builds that delegate once and caches it. The
 * BottomSheetClosed and OptionClick events share one listener implementor, held weakly in
 * weak_implementor_SetGenericBottomSheetClickListener. The first subscription to either event
 * creates the implementor and passes it to SetGenericBottomSheetClickListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordDialogFragment", DoNotGenerateAcw=true)]
	public class GenericRecordDialogFragment : global::Android.Support.Design.Widget.BottomSheetDialogFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListener {

		/// <summary>
		/// Returns the JNI class handle that _members holds; `new` hides the base class's
		/// class_ref, so code in this type resolves against this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited binding calls at this class's member table rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the binding runtime tell whether the runtime type
		/// is exactly this class or a managed subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists; `transfer` says whether this wrapper takes
		/// ownership of `javaReference`.
		/// </summary>
		protected GenericRecordDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GenericRecordDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and activated this peer. Returning here avoids building a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets its own Java type. The handle is
			// attached before FinishCreateInstance runs the Java "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("newInstance", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Ljava/lang/String;[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordDialogFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordDialogFragment NewInstance (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording, string title, params global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[] options)
		{
			// _members uses this "name.signature" key to look up the static Java factory.
			const string __id = "newInstance.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Ljava/lang/String;[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordDialogFragment;";
			// The title and options become Java local references. They are created before the try,
			// so the finally block below can release them.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_options = JNIEnv.NewArray<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions> (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null recording is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : recording.Handle);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_options);
				// Arguments are passed in the same order as the signature: recording, title,
				// options array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordDialogFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block releases local references even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_title);
				if (options != null) {
					// Copies the Java array back into `options`, so any change Java made to the
					// elements shows up in the caller's array. This is skipped when `options` is
					// null.
					JNIEnv.CopyArray<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions> (native_options, options);
					JNIEnv.DeleteLocalRef (native_options);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate; it stays null until Java first asks for the handler.
		/// </summary>
		static Delegate cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in OnRecordingOptionClick's Register attribute. The delegate it
		/// returns is what the Java method is bound to.
		/// </summary>
		static Delegate GetOnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler ()
		{
			if (cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ == null)
				cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_);
			return cb_onRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
		}

		static void n_OnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			// DoNotTransfer is used because Java still owns both references. The wrapper only
			// borrows them for the duration of the call.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordDialogFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions> (native_item, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual member, so a managed override receives the click coming
			// from Java.
			__this.OnRecordingOptionClick (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='GenericRecordDialogFragment']/method[@name='onRecordingOptionClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.RecordingOptions']]"
		[Register ("onRecordingOptionClick", "(Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V", "GetOnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler")]
		public virtual unsafe void OnRecordingOptionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions item)
		{
			// Invokes the Java method virtually, so an override on the Java side runs.
			const string __id = "onRecordingOptionClick.(Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches the JNI handle; a null item is sent as Java
			// null.
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setter callback, built once by the handler below.
		/// </summary>
		static Delegate cb_setGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_;
#pragma warning disable 0169
		static Delegate GetSetGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_Handler ()
		{
			if (cb_setGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_ == null)
				cb_setGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_);
			return cb_setGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_;
		}

		static void n_SetGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordDialogFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as the managed interface, so Java-implemented
			// listeners can be passed through.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener listener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetGenericBottomSheetClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='GenericRecordDialogFragment']/method[@name='setGenericBottomSheetClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.recordings.GenericBottomSheetClickListener']]"
		[Register ("setGenericBottomSheetClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBottomSheetClickListener;)V", "GetSetGenericBottomSheetClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_recordings_GenericBottomSheetClickListener_Handler")]
		public virtual unsafe void SetGenericBottomSheetClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener listener)
		{
			const string __id = "setGenericBottomSheetClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBottomSheetClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passing null clears the listener on the Java side; the event remove accessors rely
			// on this.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Weak reference to the single implementor that both events share. It lets the implementor
		/// be reused without this fragment keeping it alive.
		/// </summary>
		WeakReference weak_implementor_SetGenericBottomSheetClickListener;

		public event EventHandler BottomSheetClosed {
			add {
				// Reuses the implementor if the weak reference still holds it. Otherwise it
				// creates one with __CreateIGenericBottomSheetClickListenerImplementor and
				// registers it through SetGenericBottomSheetClickListener, then attaches the
				// handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor>(
						ref weak_implementor_SetGenericBottomSheetClickListener,
						__CreateIGenericBottomSheetClickListenerImplementor,
						SetGenericBottomSheetClickListener,
						__v => __v.OnBottomSheetClosedHandler += value);
			}
			remove {
				// Detaches the handler. If __IsEmpty reports that the implementor has no handlers
				// left, the Java listener is set to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor>(
						ref weak_implementor_SetGenericBottomSheetClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor.__IsEmpty,
						__v => SetGenericBottomSheetClickListener (null),
						__v => __v.OnBottomSheetClosedHandler -= value);
			}
		}

		public event EventHandler<OptionClickEventArgs> OptionClick {
			add {
				// Same implementor as BottomSheetClosed, so subscribing to both events registers
				// only one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor>(
						ref weak_implementor_SetGenericBottomSheetClickListener,
						__CreateIGenericBottomSheetClickListenerImplementor,
						SetGenericBottomSheetClickListener,
						__v => __v.OnOptionClickHandler += value);
			}
			remove {
				// The Java listener is cleared only once both OptionClick and BottomSheetClosed
				// have no handlers left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor>(
						ref weak_implementor_SetGenericBottomSheetClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor.__IsEmpty,
						__v => SetGenericBottomSheetClickListener (null),
						__v => __v.OnOptionClickHandler -= value);
			}
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor __CreateIGenericBottomSheetClickListenerImplementor ()
		{
			// The implementor receives this fragment, which it can use as the event sender.
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerImplementor (this);
		}

		/// <summary>
		/// Binds the Java class name to this managed type. The static initializer runs before any
		/// member above can use _members.
		/// </summary>
		internal new static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordDialogFragment", typeof (GenericRecordDialogFragment));
	}
}
