/*
 * Exposes a Java player view-model class to .NET so that managed code can call it and subclass it.
 * Members with a Java body, such as the autoplay flag, the data id setter, Clear, ReloadData and
 * ViewState, forward through the shared _members table to the Java implementation. The abstract
 * members must be supplied by a subclass. For every member Java can call back into, a static
 * handler getter lazily builds a delegate to an n_ callback. That callback finds the managed peer
 * for the incoming JNI handle, calls the managed member and turns any result back into a JNI
 * reference. Object results cross the boundary as wrapped Java objects, and ownership flags decide
 * who releases each local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class PlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
		/// <summary>
		/// One peer-member table per Java class caches the JNI class reference and the method and
		/// field IDs, keyed by the "name.signature" strings used below. The new modifier hides the
		/// base view model's table, so calls made from this class resolve against this Java class,
		/// not the parent.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewModel", typeof (PlayerViewModel));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type, for static-level code
		/// that needs the jclass directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's table makes the inherited member lookups use the player view
		/// model's Java class and not the base view model's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the class at which the peer table stops calling
		/// Java virtually. When the runtime object is a managed subclass, InvokeVirtual calls made
		/// here go non-virtually to this Java class. That way a managed override that calls base
		/// does not bounce back into itself through Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. The peer table compares the instance's actual
		/// type against it to choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer flag tells
		/// the base class whether it now owns the incoming reference and must release it.
		/// </summary>
		protected PlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer was already created and bound, for example
			// when Java constructed a managed subclass and the runtime is activating it. Creating
			// a second Java instance here would orphan the first, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type given by GetType(). A managed
				// subclass therefore gets its own Java peer class rather than a plain instance of
				// this abstract class. The "()V" signature selects the no-argument Java
				// constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the new local reference, which SetHandle turns into a
				// long-lived reference and then releases. Without this the Java object would not
				// stay reachable from this instance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body only after the handle is bound. Any Java code
				// that calls back into overridden members during construction can then find this
				// managed instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each cb_ field caches the delegate that JNI invokes when Java calls a method overridden
		/// in managed code. It stays null until the runtime first asks for the handler named in the
		/// matching Register attribute.
		/// </summary>
		static Delegate cb_getAlwaysAutoplay;
#pragma warning disable 0169
		static Delegate GetGetAlwaysAutoplayHandler ()
		{
			// The delegate is created on the first request and then reused from the field.
			// JNINativeWrapper wraps the callback so that managed exceptions are handled at the
			// JNI boundary instead of unwinding into Java frames.
			if (cb_getAlwaysAutoplay == null)
				cb_getAlwaysAutoplay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAlwaysAutoplay);
			return cb_getAlwaysAutoplay;
		}

		static bool n_GetAlwaysAutoplay (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame. The lookup
			// returns the existing managed peer and must not take over or delete the caller's
			// reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through virtual dispatch, so Java sees a managed override's
			// value. Without an override, the base getter goes back to the Java implementation
			// through the threshold rules.
			return __this.AlwaysAutoplay;
		}
#pragma warning restore 0169

		static Delegate cb_setAlwaysAutoplay_Z;
#pragma warning disable 0169
		static Delegate GetSetAlwaysAutoplay_ZHandler ()
		{
			if (cb_setAlwaysAutoplay_Z == null)
				cb_setAlwaysAutoplay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlwaysAutoplay_Z);
			return cb_setAlwaysAutoplay_Z;
		}

		/// <summary>
		/// Java passes the boolean as a plain value, so only the target object needs resolving
		/// before the managed setter runs.
		/// </summary>
		static void n_SetAlwaysAutoplay_Z (IntPtr jnienv, IntPtr native__this, bool alwaysAutoplay)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlwaysAutoplay = alwaysAutoplay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write flag backed by the Java getter and setter. It is virtual so that a managed
		/// subclass can override it and have Java calls routed to the override through the two n_
		/// callbacks above.
		/// </summary>
		public virtual unsafe bool AlwaysAutoplay {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='getAlwaysAutoplay' and count(parameter)=0]"
			[Register ("getAlwaysAutoplay", "()Z", "GetGetAlwaysAutoplayHandler")]
			get {
				const string __id = "getAlwaysAutoplay.()Z";
				// No arguments, so null is passed as the argument pointer. The primitive result
				// needs no reference cleanup.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='setAlwaysAutoplay' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAlwaysAutoplay", "(Z)V", "GetSetAlwaysAutoplay_ZHandler")]
			set {
				const string __id = "setAlwaysAutoplay.(Z)V";
				// The single Java argument lives in a one-slot stack buffer, valid only during
				// this call. The JNI boolean is built from the C# bool by the JniArgumentValue
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPlayerDataType;
#pragma warning disable 0169
		static Delegate GetGetPlayerDataTypeHandler ()
		{
			if (cb_getPlayerDataType == null)
				cb_getPlayerDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerDataType);
			return cb_getPlayerDataType;
		}

		static IntPtr n_GetPlayerDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a fresh local reference for the managed
			// result, which the JNI frame releases when the callback returns. A null result
			// becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.PlayerDataType);
		}
#pragma warning restore 0169

		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='getPlayerDataType' and count(parameter)=0]"
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
			get {
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				// TransferLocalRef lets the returned wrapper own the local reference from the Java
				// call and release it. The caller therefore receives a PlayerDataType object with
				// no reference left to clean up.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSelectedId;
#pragma warning disable 0169
		static Delegate GetGetSelectedIdHandler ()
		{
			if (cb_getSelectedId == null)
				cb_getSelectedId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedId);
			return cb_getSelectedId;
		}

		static IntPtr n_GetSelectedId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a java.lang.String, so the managed string is copied into a new Java
			// string whose local reference is handed back to the JNI caller.
			return JNIEnv.NewString (__this.SelectedId);
		}
#pragma warning restore 0169

		public virtual unsafe string SelectedId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='getSelectedId' and count(parameter)=0]"
			[Register ("getSelectedId", "()Ljava/lang/String;", "GetGetSelectedIdHandler")]
			get {
				const string __id = "getSelectedId.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string. TransferLocalRef then
				// deletes the local reference, so repeated reads do not build up references in the
				// current JNI frame.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackingScreenCategoryLayer3;
#pragma warning disable 0169
		static Delegate GetGetTrackingScreenCategoryLayer3Handler ()
		{
			if (cb_getTrackingScreenCategoryLayer3 == null)
				cb_getTrackingScreenCategoryLayer3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingScreenCategoryLayer3);
			return cb_getTrackingScreenCategoryLayer3;
		}

		static IntPtr n_GetTrackingScreenCategoryLayer3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ScreenCategory result is handed back as a local reference, in the same
			// way as the other object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.TrackingScreenCategoryLayer3);
		}
#pragma warning restore 0169

		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory TrackingScreenCategoryLayer3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='getTrackingScreenCategoryLayer3' and count(parameter)=0]"
			[Register ("getTrackingScreenCategoryLayer3", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", "GetGetTrackingScreenCategoryLayer3Handler")]
			get {
				const string __id = "getTrackingScreenCategoryLayer3.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;";
				// Read-only: there is no setter and no setter callback. A managed subclass can
				// override only the getter that Java reaches through
				// n_GetTrackingScreenCategoryLayer3.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_airing;
#pragma warning disable 0169
		static Delegate GetAiringHandler ()
		{
			if (cb_airing == null)
				cb_airing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Airing);
			return cb_airing;
		}

		static IntPtr n_Airing (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Airing is abstract, so this callback always lands in a subclass implementation.
			// Whatever LiveData it returns is wrapped as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Airing ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='airing' and count(parameter)=0]"
		[Register ("airing", "()Landroid/arch/lifecycle/LiveData;", "GetAiringHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData Airing ();

		static Delegate cb_channel;
#pragma warning disable 0169
		static Delegate GetChannelHandler ()
		{
			if (cb_channel == null)
				cb_channel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Channel);
			return cb_channel;
		}

		static IntPtr n_Channel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as Airing: Java's call to channel() is answered by the subclass
			// override, and the returned LiveData is passed back by local reference.
			return JNIEnv.ToLocalJniHandle (__this.Channel ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='channel' and count(parameter)=0]"
		[Register ("channel", "()Landroid/arch/lifecycle/LiveData;", "GetChannelHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData Channel ();

		static Delegate cb_checkParentalControlActive;
#pragma warning disable 0169
		static Delegate GetCheckParentalControlActiveHandler ()
		{
			if (cb_checkParentalControlActive == null)
				cb_checkParentalControlActive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckParentalControlActive);
			return cb_checkParentalControlActive;
		}

		static void n_CheckParentalControlActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No result: the callback only resolves the peer and runs the subclass's
			// parental-control check.
			__this.CheckParentalControlActive ();
		}
#pragma warning restore 0169

		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public abstract void CheckParentalControlActive ();

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java call to clear() into a managed override when one exists. Otherwise the
			// managed Clear below calls back into Java.
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Calls the Java clear() method, under the peer table's rule of virtual dispatch for
			// this exact type and non-virtual dispatch for a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_clearObservables;
#pragma warning disable 0169
		static Delegate GetClearObservablesHandler ()
		{
			if (cb_clearObservables == null)
				cb_clearObservables = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearObservables);
			return cb_clearObservables;
		}

		static void n_ClearObservables (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ClearObservables is protected in C#, yet Java can still reach a subclass's
			// implementation through this static callback, which sits inside the class.
			__this.ClearObservables ();
		}
#pragma warning restore 0169

		[Register ("clearObservables", "()V", "GetClearObservablesHandler")]
		protected abstract void ClearObservables ();

		static Delegate cb_isSameAsCastingProgram;
#pragma warning disable 0169
		static Delegate GetIsSameAsCastingProgramHandler ()
		{
			if (cb_isSameAsCastingProgram == null)
				cb_isSameAsCastingProgram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsSameAsCastingProgram);
			return cb_isSameAsCastingProgram;
		}

		static IntPtr n_IsSameAsCastingProgram (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's LiveData result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.IsSameAsCastingProgram ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='isSameAsCastingProgram' and count(parameter)=0]"
		[Register ("isSameAsCastingProgram", "()Landroid/arch/lifecycle/LiveData;", "GetIsSameAsCastingProgramHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData IsSameAsCastingProgram ();

		static Delegate cb_loadData;
#pragma warning disable 0169
		static Delegate GetLoadDataHandler ()
		{
			if (cb_loadData == null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadData);
			return cb_loadData;
		}

		static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// LoadData is protected and abstract. Java reaches the subclass body only through this
			// callback.
			__this.LoadData ();
		}
#pragma warning restore 0169

		[Register ("loadData", "()V", "GetLoadDataHandler")]
		protected abstract void LoadData ();

		static Delegate cb_loadingState;
#pragma warning disable 0169
		static Delegate GetLoadingStateHandler ()
		{
			if (cb_loadingState == null)
				cb_loadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadingState);
			return cb_loadingState;
		}

		static IntPtr n_LoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the LiveData produced by the subclass's LoadingState implementation back to
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.LoadingState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[Register ("loadingState", "()Landroid/arch/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData LoadingState ();

		static Delegate cb_onUnscheduleCurrentRecordingConfirmed_Z;
#pragma warning disable 0169
		static Delegate GetOnUnscheduleCurrentRecordingConfirmed_ZHandler ()
		{
			if (cb_onUnscheduleCurrentRecordingConfirmed_Z == null)
				cb_onUnscheduleCurrentRecordingConfirmed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnUnscheduleCurrentRecordingConfirmed_Z);
			return cb_onUnscheduleCurrentRecordingConfirmed_Z;
		}

		/// <summary>
		/// The boolean argument p0 arrives by value and is handed straight to the abstract handler.
		/// Its meaning is defined by the implementing subclass.
		/// </summary>
		static void n_OnUnscheduleCurrentRecordingConfirmed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUnscheduleCurrentRecordingConfirmed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public abstract void OnUnscheduleCurrentRecordingConfirmed (bool p0);

		static Delegate cb_recording;
#pragma warning disable 0169
		static Delegate GetRecordingHandler ()
		{
			if (cb_recording == null)
				cb_recording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Recording);
			return cb_recording;
		}

		static IntPtr n_Recording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's Recording LiveData to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Recording ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='recording' and count(parameter)=0]"
		[Register ("recording", "()Landroid/arch/lifecycle/LiveData;", "GetRecordingHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData Recording ();

		static Delegate cb_recordingLoadingState;
#pragma warning disable 0169
		static Delegate GetRecordingLoadingStateHandler ()
		{
			if (cb_recordingLoadingState == null)
				cb_recordingLoadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RecordingLoadingState);
			return cb_recordingLoadingState;
		}

		static IntPtr n_RecordingLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's RecordingLoadingState LiveData to Java in the same way.
			return JNIEnv.ToLocalJniHandle (__this.RecordingLoadingState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='recordingLoadingState' and count(parameter)=0]"
		[Register ("recordingLoadingState", "()Landroid/arch/lifecycle/LiveData;", "GetRecordingLoadingStateHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData RecordingLoadingState ();

		static Delegate cb_reloadData;
#pragma warning disable 0169
		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReloadData);
			return cb_reloadData;
		}

		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override of ReloadData answer Java's reloadData() calls. Without one,
			// the managed method forwards to the Java implementation.
			__this.ReloadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			// Calls the Java reloadData() method with no arguments. Any effect on the LiveData
			// streams above comes from the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_scheduleRecording;
#pragma warning disable 0169
		static Delegate GetScheduleRecordingHandler ()
		{
			if (cb_scheduleRecording == null)
				cb_scheduleRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleRecording);
			return cb_scheduleRecording;
		}

		static void n_ScheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's scheduleRecording() call to the subclass implementation with no
			// arguments and no result.
			__this.ScheduleRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
		[Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public abstract void ScheduleRecording ();

		static Delegate cb_scheduleSeriesRecording;
#pragma warning disable 0169
		static Delegate GetScheduleSeriesRecordingHandler ()
		{
			if (cb_scheduleSeriesRecording == null)
				cb_scheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleSeriesRecording);
			return cb_scheduleSeriesRecording;
		}

		static void n_ScheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's scheduleSeriesRecording() call to the subclass implementation.
			__this.ScheduleSeriesRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
		[Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public abstract void ScheduleSeriesRecording ();

		/// <summary>
		/// The long suffix encodes the Java parameter types, which keeps this callback distinct
		/// from any other setDataId overload.
		/// </summary>
		static Delegate cb_setDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_Handler ()
		{
			if (cb_setDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ == null)
				cb_setDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_);
			return cb_setDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_;
		}

		static void n_SetDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped without ownership because its reference belongs to the
			// Java caller's frame. A null Java reference yields a null managed value.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string, leaving the caller's reference
			// untouched.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.SetDataId (playerDataType, id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='setDataId' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType'] and parameter[2][@type='java.lang.String']]"
		[Register ("setDataId", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;Ljava/lang/String;)V", "GetSetDataId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataId (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType, string id)
		{
			// Creates a Java string that this method owns. The finally block below is responsible
			// for deleting it.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must match the Java signature: the type first, then the id. A
				// null playerDataType is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((playerDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
				__args [1] = new JniArgumentValue (native_id);
				// Passes the full "name.signature" string directly. The peer table resolves and
				// caches the method ID from it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataId.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the local string reference in finally frees it even when the Java call
				// throws. Without this, each call would leave one reference in the current JNI
				// frame.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate cb_startCasting;
#pragma warning disable 0169
		static Delegate GetStartCastingHandler ()
		{
			if (cb_startCasting == null)
				cb_startCasting = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartCasting);
			return cb_startCasting;
		}

		static void n_StartCasting (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's startCasting() call to the subclass implementation.
			__this.StartCasting ();
		}
#pragma warning restore 0169

		[Register ("startCasting", "()V", "GetStartCastingHandler")]
		public abstract void StartCasting ();

		static Delegate cb_unscheduleRecording;
#pragma warning disable 0169
		static Delegate GetUnscheduleRecordingHandler ()
		{
			if (cb_unscheduleRecording == null)
				cb_unscheduleRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnscheduleRecording);
			return cb_unscheduleRecording;
		}

		static void n_UnscheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's unscheduleRecording() call to the subclass implementation.
			__this.UnscheduleRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
		[Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public abstract void UnscheduleRecording ();

		static Delegate cb_unscheduleSeriesRecording;
#pragma warning disable 0169
		static Delegate GetUnscheduleSeriesRecordingHandler ()
		{
			if (cb_unscheduleSeriesRecording == null)
				cb_unscheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnscheduleSeriesRecording);
			return cb_unscheduleSeriesRecording;
		}

		static void n_UnscheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's unscheduleSeriesRecording() call to the subclass implementation.
			__this.UnscheduleSeriesRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
		[Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public abstract void UnscheduleSeriesRecording ();

		static Delegate cb_viewState;
#pragma warning disable 0169
		static Delegate GetViewStateHandler ()
		{
			if (cb_viewState == null)
				cb_viewState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ViewState);
			return cb_viewState;
		}

		static IntPtr n_ViewState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override of ViewState supply the LiveData that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.ViewState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='viewState' and count(parameter)=0]"
		[Register ("viewState", "()Landroid/arch/lifecycle/LiveData;", "GetViewStateHandler")]
		public virtual unsafe global::Android.Arch.Lifecycle.LiveData ViewState ()
		{
			const string __id = "viewState.()Landroid/arch/lifecycle/LiveData;";
			// The result is wrapped as the android.arch LiveData type named in the Java signature.
			// The local reference from the call is owned by the wrapper and released by it.
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/field[@name='confirmUnscheduleCurrentRecording']"
		[Register ("confirmUnscheduleCurrentRecording")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent ConfirmUnscheduleCurrentRecording {
			// Reads a Java instance field directly, not through a method. There is no callback, so
			// a managed subclass cannot intercept this access.
			get {
				const string __id = "confirmUnscheduleCurrentRecording.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";

				// GetObjectValue returns a local reference to the field's current object.
				// TransferLocalRef hands it to the returned wrapper, so each read leaves no
				// reference behind.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "confirmUnscheduleCurrentRecording.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";

				// Makes a local reference for the value being stored. A null value gives a zero
				// handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue stores the object in the Java field. The Java object then keeps its
					// own reference, independent of the local one created above.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is deleted whether or not the store succeeds.
					// The field's value is unaffected because Java holds it separately.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_parentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		static Delegate GetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_parentalBlockSuccessfullyUnlocked == null)
				cb_parentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ParentalBlockSuccessfullyUnlocked);
			return cb_parentalBlockSuccessfullyUnlocked;
		}

		static IntPtr n_ParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's LiveData for a successful unlock to Java. This is the
			// android.arch type, separate from the AndroidX getter below.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='parentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		[Register ("parentalBlockSuccessfullyUnlocked", "()Landroid/arch/lifecycle/LiveData;", "GetParentalBlockSuccessfullyUnlockedHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked ();

		// The built (148) ParentalBlockUnlocker declares the getter getParentalBlockSuccessfullyUnlocked (androidx LiveData);
		// this older class answers it through that Java getter.
		global::AndroidX.Lifecycle.LiveData? global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker.ParentalBlockSuccessfullyUnlocked {
			// Unlike the other members, this getter's Register attribute names no handler, and
			// there is no n_ callback for it. Java calls to getParentalBlockSuccessfullyUnlocked
			// therefore never reach managed code through this class.
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				// Calls a different Java method from parentalBlockSuccessfullyUnlocked above. Its
				// signature returns androidx.lifecycle.LiveData, so the two members cannot share
				// one implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as AndroidX LiveData and gives the wrapper ownership of the
				// local reference. A null Java result produces null, which is why the interface
				// property is nullable.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string without taking the caller's reference. A null Java
			// string gives a null managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The subclass decides what to do with the string; this callback only converts it and
			// forwards it.
			__this.UnlockParentalBlock (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string p0);

	}
}
