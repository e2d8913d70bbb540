/*
 * Lets Java code call a player view model whose logic is written in C#. BasePlayerViewModel is
 * abstract, and each Java method it maps is registered together with the name of a handler method.
 * When a managed subclass supplies these members, the named Get...Handler returns a delegate,
 * which it builds once and caches in a static cb_ field. That delegate's n_ method turns the raw
 * JNI this pointer and arguments into managed objects and calls the abstract member. Java objects
 * returned to Java leave as new local references. The base class only does this marshalling, so
 * subclasses must implement every abstract member.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class BasePlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {

		/// <summary>
		/// Maps the Java class name to this type. class_ref, the threshold members and the public
		/// constructor all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel", typeof (BasePlayerViewModel));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class handle
		/// and managed type this binding describes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. Subclasses pass the reference and its ownership
		/// through unchanged.
		/// </summary>
		protected BasePlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BasePlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set when the Java side created the object first and is now
			// attaching its managed peer. Returning here avoids creating a second Java object for
			// the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() gives the runtime type, so a managed subclass gets an instance of its own
			// Java counterpart and not of the abstract base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java ()V constructor.
			// The wrapper therefore already owns the new object's reference while construction
			// finishes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
#pragma warning disable 0169
		/// <summary>
		/// Holds the callback delegate for getElapsedTimeLiveData. It stays null until the handler
		/// method first runs and is then reused by every later request.
		/// </summary>
		static Delegate cb_getElapsedTimeLiveData;
		/// <summary>
		/// Named in the getter's Register attribute. It wraps n_GetElapsedTimeLiveData with
		/// JNINativeWrapper.CreateDelegate on the first request and returns the cached delegate
		/// after that.
		/// </summary>
		static Delegate GetGetElapsedTimeLiveDataHandler ()
		{
			if (cb_getElapsedTimeLiveData == null)
				cb_getElapsedTimeLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetElapsedTimeLiveData);
			return cb_getElapsedTimeLiveData;
		}

		/// <summary>
		/// Java calls to getElapsedTimeLiveData arrive here. native__this is resolved to its
		/// managed peer with DoNotTransfer because the reference belongs to the JNI caller. The
		/// property value is returned as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetElapsedTimeLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ElapsedTimeLiveData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getElapsedTimeLiveData' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			// Each subclass supplies this LiveData, and Java reaches it only through the getter
			// registered here.
			[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")] get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache, here for getPlayerOverlayErrorEvent.
		/// </summary>
		static Delegate cb_getPlayerOverlayErrorEvent;
		static Delegate GetGetPlayerOverlayErrorEventHandler ()
		{
			if (cb_getPlayerOverlayErrorEvent == null)
				cb_getPlayerOverlayErrorEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerOverlayErrorEvent);
			return cb_getPlayerOverlayErrorEvent;
		}

		/// <summary>
		/// Resolves the peer and returns PlayerOverlayErrorEvent to Java, with the same ownership
		/// rules as n_GetElapsedTimeLiveData.
		/// </summary>
		static IntPtr n_GetPlayerOverlayErrorEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerOverlayErrorEvent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getPlayerOverlayErrorEvent' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData PlayerOverlayErrorEvent {
			[Register ("getPlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerOverlayErrorEventHandler")] get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getPlayerViewState, filled on first use by the handler below.
		/// </summary>
		static Delegate cb_getPlayerViewState;
		static Delegate GetGetPlayerViewStateHandler ()
		{
			if (cb_getPlayerViewState == null)
				cb_getPlayerViewState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerViewState);
			return cb_getPlayerViewState;
		}

		/// <summary>
		/// Returns the subclass's PlayerViewState LiveData to Java as a new local reference. The
		/// caller's this reference is left untouched.
		/// </summary>
		static IntPtr n_GetPlayerViewState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerViewState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getPlayerViewState' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData PlayerViewState {
			[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")] get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same pattern. RequestZenrotraUpdate is exposed to Java as getRequestZenrotraUpdate.
		/// </summary>
		static Delegate cb_getRequestZenrotraUpdate;
		/// <summary>
		/// Creates the delegate once; later calls return the value already stored in
		/// cb_getRequestZenrotraUpdate.
		/// </summary>
		static Delegate GetGetRequestZenrotraUpdateHandler ()
		{
			if (cb_getRequestZenrotraUpdate == null)
				cb_getRequestZenrotraUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestZenrotraUpdate);
			return cb_getRequestZenrotraUpdate;
		}

		/// <summary>
		/// Resolves the peer without taking ownership and hands RequestZenrotraUpdate back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetRequestZenrotraUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestZenrotraUpdate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getRequestZenrotraUpdate' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")] get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getToastErrorEvent, filled on first use by the handler below.
		/// </summary>
		static Delegate cb_getToastErrorEvent;
		static Delegate GetGetToastErrorEventHandler ()
		{
			if (cb_getToastErrorEvent == null)
				cb_getToastErrorEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetToastErrorEvent);
			return cb_getToastErrorEvent;
		}

		/// <summary>
		/// Same path as the other LiveData getters: resolve the peer, read ToastErrorEvent, and
		/// return a new local reference.
		/// </summary>
		static IntPtr n_GetToastErrorEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToastErrorEvent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getToastErrorEvent' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")] get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getVideoLengthLiveData, created lazily like the others.
		/// </summary>
		static Delegate cb_getVideoLengthLiveData;
		static Delegate GetGetVideoLengthLiveDataHandler ()
		{
			if (cb_getVideoLengthLiveData == null)
				cb_getVideoLengthLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoLengthLiveData);
			return cb_getVideoLengthLiveData;
		}

		/// <summary>
		/// Returns VideoLengthLiveData from the subclass to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVideoLengthLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLengthLiveData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getVideoLengthLiveData' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")] get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Void Java methods are wrapped as Action instead of Func, because the native callback
		/// hands nothing back to Java.
		/// </summary>
		static Delegate cb_checkParentalControlActive;
		static Delegate GetCheckParentalControlActiveHandler ()
		{
			if (cb_checkParentalControlActive == null)
				cb_checkParentalControlActive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckParentalControlActive);
			return cb_checkParentalControlActive;
		}

		/// <summary>
		/// Only resolves the peer and forwards the call. All behaviour lives in the subclass's
		/// CheckParentalControlActive.
		/// </summary>
		static void n_CheckParentalControlActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckParentalControlActive ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public abstract void CheckParentalControlActive ();

#pragma warning disable 0169
		/// <summary>
		/// The three IntPtr parameters are the JNI environment, this, and the single
		/// BasePlayerInterface argument.
		/// </summary>
		static Delegate cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
		static Delegate GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler ()
		{
			if (cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ == null)
				cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_);
			return cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
		}

		static void n_ConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_basePlayer)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the player argument to a managed object. A registered peer is reused, or
			// the Java object is wrapped for the interface. DoNotTransfer leaves the caller's
			// reference untouched.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (native_basePlayer, JniHandleOwnership.DoNotTransfer);
			__this.ConfigurePlayer (basePlayer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public abstract void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for loadContent, whose one argument is a Java string.
		/// </summary>
		static Delegate cb_loadContent_Ljava_lang_String_;
		static Delegate GetLoadContent_Ljava_lang_String_Handler ()
		{
			if (cb_loadContent_Ljava_lang_String_ == null)
				cb_loadContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadContent_Ljava_lang_String_);
			return cb_loadContent_Ljava_lang_String_;
		}

		static void n_LoadContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. The Java reference stays owned by the
			// caller.
			string contentId = JNIEnv.GetString (native_contentId, JniHandleOwnership.DoNotTransfer);
			__this.LoadContent (contentId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public abstract void LoadContent (string contentId);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onCastPlayerClosed, a method with no arguments.
		/// </summary>
		static Delegate cb_onCastPlayerClosed;
		static Delegate GetOnCastPlayerClosedHandler ()
		{
			if (cb_onCastPlayerClosed == null)
				cb_onCastPlayerClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCastPlayerClosed);
			return cb_onCastPlayerClosed;
		}

		/// <summary>
		/// Forwards the Java notification to the subclass's OnCastPlayerClosed on the resolved
		/// peer.
		/// </summary>
		static void n_OnCastPlayerClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCastPlayerClosed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onCastPlayerClosed' and count(parameter)=0]"
		[Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public abstract void OnCastPlayerClosed ();

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for reconfigurePlayer, which takes the same argument as configurePlayer.
		/// </summary>
		static Delegate cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
		static Delegate GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler ()
		{
			if (cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ == null)
				cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_);
			return cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
		}

		static void n_ReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_basePlayer)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Marshals the player argument the same way as in the configurePlayer callback, then
			// calls ReconfigurePlayer.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (native_basePlayer, JniHandleOwnership.DoNotTransfer);
			__this.ReconfigurePlayer (basePlayer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public abstract void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for unlockParentalBlock, filled on its first request.
		/// </summary>
		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the pin from a Java string to a .NET string without taking over the
			// caller's reference, then forwards it to UnlockParentalBlock.
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string pin);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getParentalBlockSuccessfullyUnlocked.
		/// </summary>
		static Delegate cb_getParentalBlockSuccessfullyUnlocked;
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's ParentalBlockSuccessfullyUnlocked LiveData to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// As with the other getters, a subclass supplies this LiveData, and Java reads it
			// through n_GetParentalBlockSuccessfullyUnlocked.
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")] get;
		}
	}
}
