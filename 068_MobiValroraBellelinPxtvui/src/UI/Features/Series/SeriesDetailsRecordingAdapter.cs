using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series
{
	/// <summary>
	/// Wraps any Java object that implements the listener interface so .NET code can call it.
	/// </summary>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener", DoNotGenerateAcw=true)]
	internal class ISeriesDetailsRecordingAdapterClickListenerInvoker : global::Java.Lang.Object, ISeriesDetailsRecordingAdapterClickListener {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener", typeof (ISeriesDetailsRecordingAdapterClickListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Uses the per-instance class reference set in the constructor, not the interface's
			// static one, so method IDs resolve against the concrete Java class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ISeriesDetailsRecordingAdapterClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISeriesDetailsRecordingAdapterClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong-type object is rejected
		/// before any wrapper owns it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.series.SeriesDetailsRecordingAdapterClickListener"));
			return handle;
		}

		/// <summary>
		/// The per-instance global class reference is deleted exactly once; zeroing it keeps a
		/// repeated Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public ISeriesDetailsRecordingAdapterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, because local
			// references die when the current JNI frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_;
		/// <summary>
		/// Method IDs are cached per instance because they belong to this object's concrete class,
		/// which may differ between instances.
		/// </summary>
		IntPtr id_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_;
		static Delegate cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_;
		IntPtr id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_;

		static Delegate GetOnRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_Handler ()
		{
			if (cb_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ == null)
				cb_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_);
			return cb_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_;
		}

		/// <summary>
		/// Called from Java; both handles are borrowed, so neither is taken over.
		/// </summary>
		static void n_OnRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordingClick (position, recording);
		}

		public unsafe void OnRecordingClick (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
		{
			// Looked up lazily on first call and reused afterwards; class_ref must still be live,
			// so calling this after Dispose is not supported.
			if (id_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ == IntPtr.Zero)
				id_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ = JNIEnv.GetMethodID (class_ref, "onRecordingClick", "(ILmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (position);
			// A null recording is sent to Java as a null reference.
			__args [1] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_, __args);
		}

		static Delegate GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_Handler ()
		{
			if (cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ == null)
				cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_);
			return cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_;
		}

		static void n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordingMoreOptionsClick (recording);
		}

		public unsafe void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
		{
			if (id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ == IntPtr.Zero)
				id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_ = JNIEnv.GetMethodID (class_ref, "onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_, __args);
		}

	}

	/// <summary>
	/// Carries the clicked position and recording to event handlers; both are stored exactly as
	/// received, including a null recording.
	/// </summary>
	public class RecordingClickEventArgs : global::System.EventArgs
	{

		public RecordingClickEventArgs (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
		{
			this.position = position;
			this.recording = recording;
		}

		int position;
		public int Position {
			get { return position; }
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording Recording {
			get { return recording; }
		}
	}

	public class RecordingMoreOptionsClickEventArgs : global::System.EventArgs
	{

		public RecordingMoreOptionsClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
		{
			this.recording = recording;
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording Recording {
			get { return recording; }
		}
	}

	// ISeriesDetailsRecordingAdapterClickListenerImplementor: the 148 copy (148 UI/Features/Series/ISeriesDetailsRecordingAdapterClickListenerImplementor.cs) is built; it takes the later Recording model the 148 interface names.
}
