/*
 * Exposes a Java view-model class to C# as an abstract peer, so C# code can call its Java methods
 * and Java can call C# overrides. Calls from C# go through the static _members table, which finds
 * each Java method or field by a name-and-signature key, invokes it on this object's handle, and
 * wraps any returned local reference as a managed object. Calls from Java arrive at the static n_
 * methods, which the runtime finds through the handler name in each Register attribute. Each
 * Get…Handler builds its delegate once and caches it in a cb_ field; the n_ method rebuilds the
 * managed instance and arguments from raw JNI pointers and dispatches to the C# member. Most state
 * is LiveData held on the Java side, and a protected property reads and writes a Java Map field
 * directly.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	/// <summary>
	/// Ties this type to the Java class named in the attribute. DoNotGenerateAcw tells the build to
	/// emit no Java wrapper class for it, because the Java class it binds to is expected to exist
	/// already.
	/// </summary>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", DoNotGenerateAcw=true)]
	public abstract class EpgViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker
	{

		/// <summary>
		/// Each cb_ field caches the delegate that its Get…Handler builds the first time Java asks
		/// for that callback. A null value means the callback has not been requested yet.
		/// </summary>
		static global::System.Delegate? cb_getCurrentFocusedAiring;
		static global::System.Delegate? cb_getCurrentSelectedChannelIndex;
		/// <summary>
		/// The name suffix spells out the Java parameter types, for example _Ljava_lang_String_ for
		/// one java.lang.String. Methods with the same name but different parameters therefore get
		/// separate cache fields.
		/// </summary>
		static global::System.Delegate? cb_airingClicked_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate? cb_airingsByChannelId_Ljava_lang_String_;
		static global::System.Delegate? cb_channels;
		static global::System.Delegate? cb_checkParentalControlActive;
		static global::System.Delegate? cb_clearCache;
		static global::System.Delegate? cb_dates;
		static global::System.Delegate? cb_fragmentPaused_Ljava_lang_String_;
		static global::System.Delegate? cb_getChannelWithAirings_Ljava_lang_String_;
		static global::System.Delegate? cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_;
		static global::System.Delegate? cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_;
		static global::System.Delegate? cb_onHiddenChanged_Ljava_lang_Boolean_;
		static global::System.Delegate? cb_parentalControlActive;
		static global::System.Delegate? cb_refreshActiveChannels;
		static global::System.Delegate? cb_reloadEpgWindow;
		static global::System.Delegate? cb_saveCurrentTime;
		static global::System.Delegate? cb_selectedDate;
		static global::System.Delegate? cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
		static global::System.Delegate? cb_setCurrentSelectedChannelIndex_I;
		static global::System.Delegate? cb_setSelectedDate_Ljava_util_Calendar_;
		static global::System.Delegate? cb_tryLoadAiringsByChannelId_Ljava_lang_String_;
		static global::System.Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
		static global::System.Delegate? cb_getParentalBlockSuccessfullyUnlocked;
		/// <summary>
		/// Abstract members have no managed body here, so a C# subclass must supply one. The second
		/// Register argument is the JNI signature, here two strings in and void out. Java reaches
		/// the override through the handler named in the third argument.
		/// </summary>
		[global::Android.Runtime.Register ("airingClicked", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAiringClicked_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void AiringClicked (string? p0, string? p1);

		/// <summary>
		/// Takes no arguments and returns a LiveData. n_Channels hands the result back to Java as a
		/// new local reference.
		/// </summary>
		[global::Android.Runtime.Register ("channels", "()Landroidx/lifecycle/LiveData;", "GetChannelsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? Channels ();

		/// <summary>
		/// Has no C# caller in this class. The only path here is from Java, through
		/// n_CheckParentalControlActive.
		/// </summary>
		[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public abstract void CheckParentalControlActive ();

		/// <summary>
		/// The method is protected in C#, but Java can still reach it through n_ClearCache, because
		/// JNI dispatch ignores C# access levels.
		/// </summary>
		[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler")]
		protected abstract void ClearCache ();

		[global::Android.Runtime.Register ("dates", "()Landroidx/lifecycle/LiveData;", "GetDatesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? Dates ();

		[global::Android.Runtime.Register ("fragmentPaused", "(Ljava/lang/String;)V", "GetFragmentPaused_Ljava_lang_String_Handler")]
		public abstract void FragmentPaused (string? p0);

		/// <summary>
		/// Java passes a string key, and the C# override returns the matching ChannelWithAirings
		/// object or null. n_GetChannelWithAirings_Ljava_lang_String_ converts that result to a
		/// local reference.
		/// </summary>
		[global::Android.Runtime.Register ("getChannelWithAirings", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;", "GetGetChannelWithAirings_Ljava_lang_String_Handler")]
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? GetChannelWithAirings (string? p0);

		/// <summary>
		/// Receives the ChannelWithAirings object itself rather than an id.
		/// n_LoadAiringsByChannelId_… wraps the Java object before it calls this method.
		/// </summary>
		[global::Android.Runtime.Register ("loadAiringsByChannelId", "(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;)V", "GetLoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_Handler")]
		protected abstract void LoadAiringsByChannelId (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? p0);

		/// <summary>
		/// The parameter is a boxed java.lang.Boolean, not the primitive boolean, so it can arrive
		/// as null.
		/// </summary>
		[global::Android.Runtime.Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		protected abstract void OnHiddenChanged (global::Java.Lang.Boolean? p0);

		[global::Android.Runtime.Register ("parentalControlActive", "()Landroidx/lifecycle/LiveData;", "GetParentalControlActiveHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? ParentalControlActive ();

		/// <summary>
		/// Protected and parameterless. It is reached from Java through n_RefreshActiveChannels.
		/// </summary>
		[global::Android.Runtime.Register ("refreshActiveChannels", "()V", "GetRefreshActiveChannelsHandler")]
		protected abstract void RefreshActiveChannels ();

		[global::Android.Runtime.Register ("reloadEpgWindow", "()V", "GetReloadEpgWindowHandler")]
		public abstract void ReloadEpgWindow ();

		/// <summary>
		/// Java passes the pin as a java.lang.String. n_UnlockParentalBlock_Ljava_lang_String_
		/// copies it into a managed string, or null, before calling the override.
		/// </summary>
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		/// <summary>
		/// Java sees this property as the method getParentalBlockSuccessfullyUnlocked, so the
		/// Register attribute sits on the get accessor. n_GetParentalBlockSuccessfullyUnlocked
		/// reads it for Java callers.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}

		/// <summary>
		/// Binds a Java instance field of type java.util.Map rather than a method. The getter and
		/// setter read and write the field on the Java object directly, and no Java accessor method
		/// runs.
		/// </summary>
		[global::Android.Runtime.Register ("channelsWithAiringsLiveData")]
		protected global::System.Collections.IDictionary? ChannelsWithAiringsLiveData {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/field[@name='channelsWithAiringsLiveData']"
			[global::Android.Runtime.Register ("channelsWithAiringsLiveData", "Ljava/util/Map;", "")] get {
				// The key is the field name followed by its JNI type. _members uses it to look up,
				// and reuse, the field ID.
				const string __id = "channelsWithAiringsLiveData.Ljava/util/Map;";
				// Returns a local reference to whatever Map the Java field holds at this moment.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef makes the returned dictionary wrapper take ownership of the
				// local reference, so nothing here has to delete it.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("channelsWithAiringsLiveData", "Ljava/util/Map;", "")] set {
				const string __id = "channelsWithAiringsLiveData.Ljava/util/Map;";
				// Converts the managed dictionary into a Java local reference that can be stored
				// in the field.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the stored object once this call
					// returns.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally avoids a leak even when SetValue
					// throws. The object stays reachable through the field, so this does not free
					// it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class's class_ref and returns the Java class reference that _members
		/// holds for this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. transfer says whether this wrapper
		/// takes over the reference passed in javaReference.
		/// </summary>
		protected EpgViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EpgViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime created the Java object first and is now
			// running this constructor to build its managed peer. Skipping here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a C# subclass be created as its own Java type instead of
				// as this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Setting the handle between the start and finish steps registers this managed
				// instance before the Java constructor completes. Any call the Java constructor
				// makes into an overridden method can then find it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Runs when Java binds the native methods of a C# subclass, found by the name given in the
		/// Register attribute. _JniMarshal_PP_L describes the delegate shape, taking the env and
		/// this pointers and returning an object handle. CreateDelegate wraps
		/// n_GetCurrentFocusedAiring so that a managed exception is passed on to Java rather than
		/// escaping across JNI.
		/// </summary>
		static Delegate GetGetCurrentFocusedAiringHandler ()
		{
			if (cb_getCurrentFocusedAiring == null)
				cb_getCurrentFocusedAiring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentFocusedAiring);
			return cb_getCurrentFocusedAiring;
		}

		/// <summary>
		/// DoNotTransfer leaves the this reference owned by JNI for the length of the call. The !
		/// is there because Java only calls this on a live peer.
		/// </summary>
		static IntPtr n_GetCurrentFocusedAiring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the LiveData into a new local reference for Java to receive as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.CurrentFocusedAiring);
		}

		/// <summary>
		/// A virtual property backed by the Java getter. A C# subclass may override it, and Java
		/// callers then reach the override through n_GetCurrentFocusedAiring.
		/// </summary>
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? CurrentFocusedAiring {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getCurrentFocusedAiring' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentFocusedAiring", "()Landroidx/lifecycle/LiveData;", "GetGetCurrentFocusedAiringHandler")]
			get {
				const string __id = "getCurrentFocusedAiring.()Landroidx/lifecycle/LiveData;";
				// InvokeVirtual… uses virtual dispatch when the object's runtime type is this
				// bound type. For a C# subclass it calls this Java class's implementation
				// non-virtually, so an override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own the returned local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCurrentSelectedChannelIndexHandler ()
		{
			if (cb_getCurrentSelectedChannelIndex == null)
				cb_getCurrentSelectedChannelIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentSelectedChannelIndex);
			return cb_getCurrentSelectedChannelIndex;
		}

		static IntPtr n_GetCurrentSelectedChannelIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentSelectedChannelIndex);
		}

		/// <summary>
		/// The index is exposed as LiveData rather than an int, so callers observe it instead of
		/// reading a number directly. SetCurrentSelectedChannelIndex is the matching write path.
		/// </summary>
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? CurrentSelectedChannelIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getCurrentSelectedChannelIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentSelectedChannelIndex", "()Landroidx/lifecycle/LiveData;", "GetGetCurrentSelectedChannelIndexHandler")]
			get {
				const string __id = "getCurrentSelectedChannelIndex.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAiringClicked_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_airingClicked_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_airingClicked_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AiringClicked_Ljava_lang_String_Ljava_lang_String_);
			return cb_airingClicked_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AiringClicked_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java string is copied into a managed string, and a null handle becomes null.
			// DoNotTransfer leaves the JNI argument references owned by the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AiringClicked (p0, p1);
		}

		static Delegate GetAiringsByChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_airingsByChannelId_Ljava_lang_String_ == null)
				cb_airingsByChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AiringsByChannelId_Ljava_lang_String_);
			return cb_airingsByChannelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps the channel id, calls the possibly overridden AiringsByChannelId, and returns
		/// the result to Java as a local reference.
		/// </summary>
		static IntPtr n_AiringsByChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AiringsByChannelId (channelId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='airingsByChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("airingsByChannelId", "(Ljava/lang/String;)Landroidx/lifecycle/LiveData;", "GetAiringsByChannelId_Ljava_lang_String_Handler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? AiringsByChannelId (string? channelId)
		{
			// Creates a Java string local reference for the argument, which is zero when channelId
			// is null.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			try {
				// Builds a one-element argument block on the stack. It is only valid while this
				// method is running.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_channelId);
				const string __id = "airingsByChannelId.(Ljava/lang/String;)Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string's local reference in finally, whether or not the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_channelId);
			}
		}

		static Delegate GetChannelsHandler ()
		{
			if (cb_channels == null)
				cb_channels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Channels);
			return cb_channels;
		}

		/// <summary>
		/// Forwards to the abstract Channels, so a concrete subclass must supply the LiveData.
		/// </summary>
		static IntPtr n_Channels (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Channels ());
		}

		static Delegate GetCheckParentalControlActiveHandler ()
		{
			if (cb_checkParentalControlActive == null)
				cb_checkParentalControlActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckParentalControlActive);
			return cb_checkParentalControlActive;
		}

		/// <summary>
		/// Carries no arguments and returns nothing; it only finds the managed instance and calls
		/// the override.
		/// </summary>
		static void n_CheckParentalControlActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckParentalControlActive ();
		}

		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// Forwards to the protected ClearCache. n_ methods live inside this class, so access level
		/// does not block them.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCache ();
		}

		static Delegate GetDatesHandler ()
		{
			if (cb_dates == null)
				cb_dates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Dates);
			return cb_dates;
		}

		static IntPtr n_Dates (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Dates ());
		}

		static Delegate GetFragmentPaused_Ljava_lang_String_Handler ()
		{
			if (cb_fragmentPaused_Ljava_lang_String_ == null)
				cb_fragmentPaused_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FragmentPaused_Ljava_lang_String_);
			return cb_fragmentPaused_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument before calling the abstract FragmentPaused. A null
		/// handle arrives as null.
		/// </summary>
		static void n_FragmentPaused_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FragmentPaused (p0);
		}

		static Delegate GetGetChannelWithAirings_Ljava_lang_String_Handler ()
		{
			if (cb_getChannelWithAirings_Ljava_lang_String_ == null)
				cb_getChannelWithAirings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetChannelWithAirings_Ljava_lang_String_);
			return cb_getChannelWithAirings_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the ChannelWithAirings from the override as a local reference, or a zero handle
		/// when the override returns null.
		/// </summary>
		static IntPtr n_GetChannelWithAirings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetChannelWithAirings (p0));
		}

		static Delegate GetIsTimeIntervalThresholdReached_Ljava_util_Calendar_Handler ()
		{
			if (cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_ == null)
				cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsTimeIntervalThresholdReached_Ljava_util_Calendar_);
			return cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_;
		}

		/// <summary>
		/// The Java boolean result maps straight to a C# bool, so there is no reference to convert
		/// or free.
		/// </summary>
		static bool n_IsTimeIntervalThresholdReached_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning. A null Calendar from Java still arrives
			// here as null.
			global::Java.Util.Calendar? calendar = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_calendar, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsTimeIntervalThresholdReached (calendar);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='isTimeIntervalThresholdReached' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("isTimeIntervalThresholdReached", "(Ljava/util/Calendar;)Z", "GetIsTimeIntervalThresholdReached_Ljava_util_Calendar_Handler")]
		public virtual unsafe bool IsTimeIntervalThresholdReached (global::Java.Util.Calendar? calendar)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes a zero handle for a null calendar, so Java receives null.
				__args [0] = new JniArgumentValue ((calendar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				const string __id = "isTimeIntervalThresholdReached.(Ljava/util/Calendar;)Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// GC.KeepAlive keeps the calendar wrapper reachable until the Java call returns.
				// Without it, the wrapper could be finalized and its handle released while Java is
				// still using it.
				global::System.GC.KeepAlive (calendar);
			}
		}

		static Delegate GetLoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_Handler ()
		{
			if (cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_ == null)
				cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_);
			return cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_;
		}

		/// <summary>
		/// Wraps the Java ChannelWithAirings as its managed peer without taking ownership of the
		/// argument reference.
		/// </summary>
		static void n_LoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadAiringsByChannelId (p0);
		}

		static Delegate GetOnHiddenChanged_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onHiddenChanged_Ljava_lang_Boolean_ == null)
				cb_onHiddenChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHiddenChanged_Ljava_lang_Boolean_);
			return cb_onHiddenChanged_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The Boolean is wrapped as an object and may be null, as it is with the OnHiddenChanged
		/// parameter.
		/// </summary>
		static void n_OnHiddenChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHiddenChanged (p0);
		}

		static Delegate GetParentalControlActiveHandler ()
		{
			if (cb_parentalControlActive == null)
				cb_parentalControlActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ParentalControlActive);
			return cb_parentalControlActive;
		}

		/// <summary>
		/// Passes the LiveData from the abstract ParentalControlActive back to Java.
		/// </summary>
		static IntPtr n_ParentalControlActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentalControlActive ());
		}

		static Delegate GetRefreshActiveChannelsHandler ()
		{
			if (cb_refreshActiveChannels == null)
				cb_refreshActiveChannels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshActiveChannels);
			return cb_refreshActiveChannels;
		}

		static void n_RefreshActiveChannels (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshActiveChannels ();
		}

		static Delegate GetReloadEpgWindowHandler ()
		{
			if (cb_reloadEpgWindow == null)
				cb_reloadEpgWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadEpgWindow);
			return cb_reloadEpgWindow;
		}

		static void n_ReloadEpgWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReloadEpgWindow ();
		}

		static Delegate GetSaveCurrentTimeHandler ()
		{
			if (cb_saveCurrentTime == null)
				cb_saveCurrentTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SaveCurrentTime);
			return cb_saveCurrentTime;
		}

		/// <summary>
		/// Lets Java reach a C# override of SaveCurrentTime, or the Java implementation when no
		/// override exists.
		/// </summary>
		static void n_SaveCurrentTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveCurrentTime ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='saveCurrentTime' and count(parameter)=0]"
		[global::Android.Runtime.Register ("saveCurrentTime", "()V", "GetSaveCurrentTimeHandler")]
		public virtual unsafe void SaveCurrentTime ()
		{
			// A call with no arguments passes a null argument pointer.
			const string __id = "saveCurrentTime.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSelectedDateHandler ()
		{
			if (cb_selectedDate == null)
				cb_selectedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelectedDate);
			return cb_selectedDate;
		}

		/// <summary>
		/// Wraps the LiveData from SelectedDate, which may be a C# override, for return to Java.
		/// </summary>
		static IntPtr n_SelectedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SelectedDate ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='selectedDate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("selectedDate", "()Landroidx/lifecycle/LiveData;", "GetSelectedDateHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? SelectedDate ()
		{
			// Like the other parameterless LiveData getters, this asks Java for the object and
			// wraps the returned local reference.
			const string __id = "selectedDate.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler ()
		{
			if (cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ == null)
				cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_);
			return cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
		}

		/// <summary>
		/// Wraps the Java EpgAiring as its managed peer before passing it to
		/// SetCurrentFocusedAiring.
		/// </summary>
		static void n_SetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airing)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring? airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> (native_airing, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCurrentFocusedAiring (airing);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='setCurrentFocusedAiring' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.EpgAiring']]"
		[global::Android.Runtime.Register ("setCurrentFocusedAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V", "GetSetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler")]
		public virtual unsafe void SetCurrentFocusedAiring (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring? airing)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null airing is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				const string __id = "setCurrentFocusedAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the airing wrapper alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (airing);
			}
		}

		static Delegate GetSetCurrentSelectedChannelIndex_IHandler ()
		{
			if (cb_setCurrentSelectedChannelIndex_I == null)
				cb_setCurrentSelectedChannelIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCurrentSelectedChannelIndex_I);
			return cb_setCurrentSelectedChannelIndex_I;
		}

		/// <summary>
		/// The int arrives as a plain value. _JniMarshal_PPI_V takes a primitive int, so no wrapper
		/// is built.
		/// </summary>
		static void n_SetCurrentSelectedChannelIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCurrentSelectedChannelIndex (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='setCurrentSelectedChannelIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCurrentSelectedChannelIndex", "(I)V", "GetSetCurrentSelectedChannelIndex_IHandler")]
		public virtual unsafe void SetCurrentSelectedChannelIndex (int index)
		{
			// A primitive argument creates no local reference, so no finally block is needed to
			// clean one up.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			const string __id = "setCurrentSelectedChannelIndex.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetSelectedDate_Ljava_util_Calendar_Handler ()
		{
			if (cb_setSelectedDate_Ljava_util_Calendar_ == null)
				cb_setSelectedDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedDate_Ljava_util_Calendar_);
			return cb_setSelectedDate_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Wraps the Java Calendar argument, which may be null, before calling SetSelectedDate.
		/// </summary>
		static void n_SetSelectedDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Calendar? date = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_date, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedDate (date);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='setSelectedDate' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("setSelectedDate", "(Ljava/util/Calendar;)V", "GetSetSelectedDate_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetSelectedDate (global::Java.Util.Calendar? date)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null date becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				const string __id = "setSelectedDate.(Ljava/util/Calendar;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the date wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (date);
			}
		}

		static Delegate GetTryLoadAiringsByChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_tryLoadAiringsByChannelId_Ljava_lang_String_ == null)
				cb_tryLoadAiringsByChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TryLoadAiringsByChannelId_Ljava_lang_String_);
			return cb_tryLoadAiringsByChannelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the id into a managed string before dispatching to TryLoadAiringsByChannelId.
		/// </summary>
		static void n_TryLoadAiringsByChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.TryLoadAiringsByChannelId (id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='tryLoadAiringsByChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("tryLoadAiringsByChannelId", "(Ljava/lang/String;)V", "GetTryLoadAiringsByChannelId_Ljava_lang_String_Handler")]
		public virtual unsafe void TryLoadAiringsByChannelId (string? id)
		{
			// Creates a local reference for the id, which is zero when id is null. The finally
			// block below deletes it.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				const string __id = "tryLoadAiringsByChannelId.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the pin from Java into a managed string, or null, for the abstract
		/// UnlockParentalBlock.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}

		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Reads the abstract property from the subclass and returns it to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}

		/// <summary>
		/// One table per type, shared by all instances, keyed by the Java class name. It holds the
		/// class reference and reuses method and field IDs under the __id strings used throughout
		/// this class.
		/// </summary>
		private static readonly XAPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", typeof (EpgViewModel));
	}
}
