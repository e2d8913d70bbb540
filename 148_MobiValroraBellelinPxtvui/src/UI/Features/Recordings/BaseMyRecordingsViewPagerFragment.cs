/*
 * Lets managed code use and subclass three Java classes for recordings screens: an abstract pager
 * fragment that handles clicks on recordings, and two bottom-sheet option dialogs built through
 * static factories. Managed-to-Java calls go through each type's static _members table, which
 * looks up the Java method by the name-and-signature strings in the __id constants.
 * Java-to-managed calls come in through the n_ methods, whose delegates are created on demand and
 * cached in the cb_ fields. These find the managed peer of the Java object and call its abstract
 * or virtual member. The Invoker class stands in when Java hands over an instance whose concrete
 * class has no managed binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", DoNotGenerateAcw=true)]
	public abstract class BaseMyRecordingsViewPagerFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener {

		/// <summary>
		/// JNI handle of the Java class, resolved through _members. The `new` hides the base
		/// fragment's class_ref, so code in this type resolves to this Java class and not the
		/// parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's own member table, so method lookups for this object use
		/// this Java class rather than the base fragment's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This Java class handle and the managed type below mark this binding's level in the
		/// hierarchy. The runtime uses them to tell an instance of exactly this type from one of a
		/// managed subclass.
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
		/// Used by the runtime to wrap an existing Java object. `transfer` says whether the wrapper
		/// takes ownership of the incoming reference or only borrows it.
		/// </summary>
		protected BaseMyRecordingsViewPagerFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/constructor[@name='BaseMyRecordingsViewPagerFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseMyRecordingsViewPagerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when Java
			// created it and the runtime is now building its managed peer. Creating a second Java
			// object must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed so a managed subclass gets its own Java class; since this class
			// is abstract, the type is always a subclass. For such a subclass, StartCreateInstance
			// only allocates the object, and the Java no-argument constructor runs later in
			// FinishCreateInstance. That order lets SetHandle link the peer first, so Java
			// constructor code can already reach managed overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java's getEmptyDescriptionResId. It stays null until the runtime
		/// first asks for the handler named in the Register attribute on EmptyDescriptionResId.
		/// </summary>
		static Delegate? cb_getEmptyDescriptionResId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards. JNINativeWrapper wraps the callback
		/// in the runtime's exception handling before handing it to Java.
		/// </summary>
		static Delegate GetGetEmptyDescriptionResIdHandler ()
		{
			if (cb_getEmptyDescriptionResId == null)
				cb_getEmptyDescriptionResId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEmptyDescriptionResId);
			return cb_getEmptyDescriptionResId;
		}

		/// <summary>
		/// Java entry point. GetObject uses DoNotTransfer because JNI still owns the incoming
		/// `this` reference. It then reads the abstract property, so the concrete subclass supplies
		/// the int returned to Java.
		/// </summary>
		static int n_GetEmptyDescriptionResId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EmptyDescriptionResId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's getEmptyTitleResId, created lazily in the same way as
		/// cb_getEmptyDescriptionResId.
		/// </summary>
		static Delegate? cb_getEmptyTitleResId;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, building it on the first request.
		/// </summary>
		static Delegate GetGetEmptyTitleResIdHandler ()
		{
			if (cb_getEmptyTitleResId == null)
				cb_getEmptyTitleResId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEmptyTitleResId);
			return cb_getEmptyTitleResId;
		}

		/// <summary>
		/// Finds the managed peer without taking the reference and returns its EmptyTitleResId
		/// override to Java.
		/// </summary>
		static int n_GetEmptyTitleResId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EmptyTitleResId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getEmptyDescriptionResId' and count(parameter)=0]"
		[Register ("getEmptyDescriptionResId", "()I", "GetGetEmptyDescriptionResIdHandler")]
		protected abstract int EmptyDescriptionResId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getEmptyTitleResId' and count(parameter)=0]"
		[Register ("getEmptyTitleResId", "()I", "GetGetEmptyTitleResIdHandler")]
		protected abstract int EmptyTitleResId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getProgressBar' and count(parameter)=0]"
		[Register ("getProgressBar", "()Lcom/airbnb/lottie/LottieAnimationView;", "")]
		protected unsafe global::Com.Airbnb.Lottie.LottieAnimationView ProgressBar {
			// Nonvirtual call, so exactly this Java class's getProgressBar runs even for
			// subclasses. The empty handler name in Register means Java calls to it are never
			// routed into managed code.
			get {
				const string __id = "getProgressBar.()Lcom/airbnb/lottie/LottieAnimationView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over, and later release, the local
				// reference that the call returned.
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.LottieAnimationView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Setter mirrors the getter: a nonvirtual call to this class's setProgressBar with no
			// managed callback.
			[Register ("setProgressBar", "(Lcom/airbnb/lottie/LottieAnimationView;)V", "")]
			set {
				const string __id = "setProgressBar.(Lcom/airbnb/lottie/LottieAnimationView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a zero handle, meaning a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value reachable until the JNI call has returned, so its Java
					// reference cannot be released by collection mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getRecordingsType, created the first time the runtime
		/// requests it.
		/// </summary>
		static Delegate? cb_getRecordingsType;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and then returns the cached instance.
		/// </summary>
		static Delegate GetGetRecordingsTypeHandler ()
		{
			if (cb_getRecordingsType == null)
				cb_getRecordingsType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordingsType);
			return cb_getRecordingsType;
		}

		/// <summary>
		/// Reads the subclass's RecordingsType override. ToLocalJniHandle returns a new local
		/// reference that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetRecordingsType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecordingsType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's getTrackingRecordingState.
		/// </summary>
		static Delegate? cb_getTrackingRecordingState;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation of the delegate, as for the other handlers.
		/// </summary>
		static Delegate GetGetTrackingRecordingStateHandler ()
		{
			if (cb_getTrackingRecordingState == null)
				cb_getTrackingRecordingState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingRecordingState);
			return cb_getTrackingRecordingState;
		}

		/// <summary>
		/// Returns the subclass's TrackingRecordingState to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetTrackingRecordingState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TrackingRecordingState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getRecordingsType' and count(parameter)=0]"
		[Register ("getRecordingsType", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "GetGetRecordingsTypeHandler")]
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType RecordingsType { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getTrackingRecordingState' and count(parameter)=0]"
		[Register ("getTrackingRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "GetGetTrackingRecordingStateHandler")]
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState TrackingRecordingState { get; }

		/// <summary>
		/// Cached delegate for Java's getViewModelClass. It lets a managed override of
		/// ViewModelClass answer Java callers.
		/// </summary>
		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Finds the peer and hands its ViewModelClass, whichever override applies, back to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewModelClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
		[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Virtual invocation. If the instance's type is exactly this class, Java dispatches
			// normally. For a managed subclass, the runtime calls this class's Java method
			// nonvirtually, so a base call from a managed override does not loop back into itself.
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java Class reference is wrapped, and the wrapper takes ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for Java's loadData, which Java declares abstract and managed subclasses
		/// implement.
		/// </summary>
		static Delegate? cb_loadData;
#pragma warning disable 0169
		/// <summary>
		/// Creates the LoadData callback delegate once.
		/// </summary>
		static Delegate GetLoadDataHandler ()
		{
			if (cb_loadData == null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadData);
			return cb_loadData;
		}

		/// <summary>
		/// When Java calls loadData, this runs the managed subclass's LoadData on the peer found
		/// for native__this.
		/// </summary>
		static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "GetLoadDataHandler")]
		protected abstract void LoadData ();

		/// <summary>
		/// Cached delegate that lets a managed override of OnBottomSheetClosed receive Java calls.
		/// </summary>
		static Delegate? cb_onBottomSheetClosed;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate the first time the runtime registers this method.
		/// </summary>
		static Delegate GetOnBottomSheetClosedHandler ()
		{
			if (cb_onBottomSheetClosed == null)
				cb_onBottomSheetClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBottomSheetClosed);
			return cb_onBottomSheetClosed;
		}

		/// <summary>
		/// Routes Java's onBottomSheetClosed to the managed virtual method, so an override runs
		/// when one exists.
		/// </summary>
		static void n_OnBottomSheetClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnBottomSheetClosed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
		[Register ("onBottomSheetClosed", "()V", "GetOnBottomSheetClosedHandler")]
		public virtual unsafe void OnBottomSheetClosed ()
		{
			// Default behaviour is the Java implementation. Virtual invocation follows the same
			// rule as ViewModelClass, so an override calling base reaches Java's method and not
			// itself.
			const string __id = "onBottomSheetClosed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java onRecordingClick callback, which comes from the
		/// click-listener interface this class implements.
		/// </summary>
		static Delegate? cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once for the long-named handler given in the Register attribute.
		/// </summary>
		static Delegate GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler ()
		{
			if (cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == null)
				cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_);
			return cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
		}

		/// <summary>
		/// Wraps both incoming references without taking ownership. A null recording from Java
		/// becomes null here and is passed to OnRecordingClick unchanged.
		/// </summary>
		static void n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordingClick (recording!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='onRecordingClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording']]"
		[Register ("onRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V", "GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler")]
		public virtual unsafe void OnRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
		{
			// Forwards to the Java onRecordingClick, with a null recording sent as a Java null.
			const string __id = "onRecordingClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the recording's wrapper alive until the Java call completes.
				GC.KeepAlive (recording);
			}
		}

		/// <summary>
		/// Cached delegate for the Java onRecordingMoreOptionsClick callback, which carries a
		/// recording and an int.
		/// </summary>
		static Delegate? cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate the first time it is requested and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler ()
		{
			if (cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I == null)
				cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I);
			return cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
		}

		/// <summary>
		/// The int index arrives by value and is passed straight through. Only the recording needs
		/// a wrapper lookup, and null stays null.
		/// </summary>
		static void n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I (IntPtr jnienv, IntPtr native__this, IntPtr native_recording, int indexOfRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordingMoreOptionsClick (recording!, indexOfRecording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='onRecordingMoreOptionsClick' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording'] and parameter[2][@type='int']]"
		[Register ("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V", "GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler")]
		public virtual unsafe void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording)
		{
			// Forwards both arguments to Java's onRecordingMoreOptionsClick with virtual dispatch.
			const string __id = "onRecordingMoreOptionsClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V";
			try {
				// Two stack slots: slot 0 holds the recording handle, or zero for null, and slot 1
				// holds the index as a Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				__args [1] = new JniArgumentValue (indexOfRecording);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the recording reachable until the JNI call returns.
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='showEmptyScreen' and count(parameter)=0]"
		[Register ("showEmptyScreen", "()V", "")]
		protected unsafe void ShowEmptyScreen ()
		{
			// Nonvirtual call to this Java class's showEmptyScreen. It has no managed callback, so
			// overriding it in managed code would not change what Java calls.
			const string __id = "showEmptyScreen.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Member table for this Java class, mapped to this managed type. Every __id string above
		/// is looked up here, and the table keeps the resolved method IDs for reuse.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", typeof (BaseMyRecordingsViewPagerFragment));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", DoNotGenerateAcw=true)]
	internal class BaseMyRecordingsViewPagerFragmentInvoker : BaseMyRecordingsViewPagerFragment {

		/// <summary>
		/// Concrete wrapper the runtime uses for Java instances whose runtime class has no managed
		/// binding. It only wraps an existing handle and never creates a Java object.
		/// </summary>
		public BaseMyRecordingsViewPagerFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table, whose managed type is the invoker, so lookups treat
			// this wrapper as the declaring type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type taken from the invoker's table, marking the invoker as its own level in
			// the hierarchy.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getEmptyDescriptionResId' and count(parameter)=0]"
		[Register ("getEmptyDescriptionResId", "()I", "GetGetEmptyDescriptionResIdHandler")]
		protected override unsafe int EmptyDescriptionResId {
			// InvokeAbstractInt32Method always dispatches virtually on the Java object, reaching
			// whatever its concrete Java class implements.
			get {
				const string __id = "getEmptyDescriptionResId.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getEmptyTitleResId' and count(parameter)=0]"
		[Register ("getEmptyTitleResId", "()I", "GetGetEmptyTitleResIdHandler")]
		protected override unsafe int EmptyTitleResId {
			// Same virtual dispatch for the title resource id.
			get {
				const string __id = "getEmptyTitleResId.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getRecordingsType' and count(parameter)=0]"
		[Register ("getRecordingsType", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "GetGetRecordingsTypeHandler")]
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType RecordingsType {
			// Gets the concrete Java class's RecordingsType and wraps it, taking over the returned
			// local reference.
			get {
				const string __id = "getRecordingsType.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getTrackingRecordingState' and count(parameter)=0]"
		[Register ("getTrackingRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "GetGetTrackingRecordingStateHandler")]
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState TrackingRecordingState {
			// Gets the tracking state from the concrete Java implementation and takes ownership of
			// the result.
			get {
				const string __id = "getTrackingRecordingState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "GetLoadDataHandler")]
		protected override unsafe void LoadData ()
		{
			// Runs the concrete Java class's loadData.
			const string __id = "loadData.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// AnalyticsTrackState is declared higher in the hierarchy. It is overridden here so
			// the invoker is fully concrete and forwards the call to Java.
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
		protected override unsafe bool HasTrackingEnabled {
			// Also declared higher up. It is answered by the concrete Java object's
			// hasTrackingEnabled through virtual dispatch.
			get {
				const string __id = "hasTrackingEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Uses the same Java class name as the abstract binding but maps it to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", typeof (BaseMyRecordingsViewPagerFragmentInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='GenericBaseRecordingOptionsDialogFragment']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBaseRecordingOptionsDialogFragment", DoNotGenerateAcw=true)]
	public class GenericBaseRecordingOptionsDialogFragment : global::Google.Android.Material.BottomSheet.BottomSheetDialogFragment {

		/// <summary>
		/// Handle of the Java dialog class, hiding the bottom-sheet base's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this dialog type's member table for lookups on its instances.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle the runtime pairs with ThresholdType to place this binding in the
			// hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in this dialog's member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java dialog object; `transfer` decides ownership of the reference.
		/// </summary>
		protected GenericBaseRecordingOptionsDialogFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public GenericBaseRecordingOptionsDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when Java built the
			// instance first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// If GetType() is this class, StartCreateInstance builds the Java object with its
			// constructor. For a managed subclass it only allocates, and FinishCreateInstance runs
			// the constructor after SetHandle has linked the peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='GenericBaseRecordingOptionsDialogFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording'] and parameter[2][@type='java.lang.String']]"
		[Register ("newInstance", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBaseRecordingOptionsDialogFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericBaseRecordingOptionsDialogFragment NewInstance (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording, string title)
		{
			// Copies title into a new Java string held by a local reference. The finally block
			// frees that reference even if the call throws.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Recording goes as its Java handle, or as a Java null when it is null.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				__args [1] = new JniArgumentValue (native_title);
				const string __id = "newInstance.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBaseRecordingOptionsDialogFragment;";
				// Static call on the Java class, so no instance is needed before the dialog
				// exists.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the dialog that Java's factory returned, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericBaseRecordingOptionsDialogFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary string reference and keeps the recording wrapper alive up to
				// this point.
				JNIEnv.DeleteLocalRef (native_title);
				GC.KeepAlive (recording);
			}
		}

		/// <summary>
		/// Member table for this dialog's Java class, used by the constructor and NewInstance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBaseRecordingOptionsDialogFragment", typeof (GenericBaseRecordingOptionsDialogFragment));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='GenericRecordingOptionsDialogFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordingOptionsDialogFragment", DoNotGenerateAcw=true)]
	public class GenericRecordingOptionsDialogFragment : global::Google.Android.Material.BottomSheet.BottomSheetDialogFragment {

		/// <summary>
		/// Handle of this second dialog's Java class, resolved through its own table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this dialog's own member table to the runtime.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle marking this binding's level in the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed peer type recorded in this dialog's table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object for this dialog.
		/// </summary>
		protected GenericRecordingOptionsDialogFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public GenericRecordingOptionsDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Same create, link and construct sequence as the other dialog's constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='GenericRecordingOptionsDialogFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording'] and parameter[2][@type='java.lang.String']]"
		[Register ("newInstance", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordingOptionsDialogFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordingOptionsDialogFragment NewInstance (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording, string title)
		{
			// Title becomes a temporary Java string whose local reference is always deleted in
			// finally.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// This factory takes a Recording rather than a BaseRecording, and a null recording
				// is sent as a Java null.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				__args [1] = new JniArgumentValue (native_title);
				const string __id = "newInstance.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordingOptionsDialogFragment;";
				// Static Java factory call that returns the new dialog.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.GenericRecordingOptionsDialogFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the title string and keeps the recording reachable until the call has
				// finished.
				JNIEnv.DeleteLocalRef (native_title);
				GC.KeepAlive (recording);
			}
		}

		/// <summary>
		/// Member table for this dialog's Java class, used by its constructor and NewInstance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericRecordingOptionsDialogFragment", typeof (GenericRecordingOptionsDialogFragment));
	}
}
