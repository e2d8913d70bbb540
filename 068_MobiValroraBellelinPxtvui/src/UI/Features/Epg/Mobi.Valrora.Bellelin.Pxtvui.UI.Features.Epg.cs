/*
 * Exposes a Java EPG view model class and its nested navigation-parameter class to C#, so managed
 * code can call the Java methods and managed subclasses can supply the abstract ones. Each Java
 * method appears as a C# member and a static n_ callback. The C# member looks up the Java method
 * by name and JNI signature in the shared static _members table and invokes it. The n_ callback is
 * what Java calls: it finds the managed peer for the Java object and forwards to the C# member.
 * The Get...Handler methods build and cache those callbacks the first time the runtime asks for
 * them by the name in a Register attribute. Objects and strings cross the boundary as JNI local
 * references, which are either handed to a wrapper or deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", DoNotGenerateAcw=true)]
	public abstract class EpgViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/field[@name='channelsWithAiringsLiveData']"
		[Register ("channelsWithAiringsLiveData")]
		protected global::System.Collections.IDictionary ChannelsWithAiringsLiveData {
			// Reads the Java field on every access and keeps nothing on the managed side, so each
			// read reflects whatever map the Java object holds at that moment.
			get {
				// The field key joins the field name and its JNI type descriptor. GetObjectValue
				// yields a local reference, and TransferLocalRef hands it to the new dictionary
				// wrapper, which is why nothing here deletes it.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("channelsWithAiringsLiveData.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference owned by this setter, which must
				// therefore release it itself.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// Storing the reference in the Java field gives the field its own hold on the
					// object, so deleting the local reference afterwards does not clear the field.
					_members.InstanceFields.SetValue ("channelsWithAiringsLiveData.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the local reference is released even if SetValue throws;
					// local references count against the current JNI frame and would otherwise
					// pile up on a long-lived thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One table per Java class, shared by all instances. It resolves and caches field and
		/// method IDs from the "name.signature" strings used below, and it records the managed type
		/// used when choosing how to dispatch calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", typeof (EpgViewModel));

		/// <summary>
		/// Hides the base member with new, so code asking this type for its class handle gets this
		/// Java class rather than the base view model's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so field and
		/// method lookups for this type resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the instance's actual type to
		/// choose between virtual and non-virtual JNI dispatch. When a managed subclass calls a
		/// base member, the call can then reach the Java implementation instead of looping back
		/// into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of the same pair as ThresholdClass, taken from the member table so both
		/// always name the same type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one created on the Java side that now needs a
		/// managed peer. transfer says whether the wrapper takes over the given reference.
		/// </summary>
		protected EpgViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/constructor[@name='EpgViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EpgViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of the Java no-argument constructor: no parameters, void
			// return.
			const string __id = "()V";

			// A handle is already present when the Java object came first and this constructor is
			// building its managed peer. Continuing would pair the wrapper with a second, separate
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than a fixed type means an instance of a managed subclass
			// is created from the Java class registered for that subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle has to come before FinishCreateInstance: the Java constructor may call
			// back into overridden methods, and the n_ callbacks can only find this peer once its
			// handle is registered. TransferLocalRef lets the peer take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the Java side for the object allocated just above, using
			// the same "()V" constructor id.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback for getCurrentFocusedAiring; it stays null until the runtime first asks
		/// for the handler and is then shared by every instance.
		/// </summary>
		static Delegate? cb_getCurrentFocusedAiring;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the getter's Register attribute when it
		/// binds the Java native method. The null check is unlocked, so a race can at most build an
		/// equivalent delegate twice.
		/// </summary>
		static Delegate GetGetCurrentFocusedAiringHandler ()
		{
			if (cb_getCurrentFocusedAiring == null)
				cb_getCurrentFocusedAiring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentFocusedAiring);
			return cb_getCurrentFocusedAiring;
		}

		/// <summary>
		/// Java lands here when getCurrentFocusedAiring is invoked on an object whose managed peer
		/// overrides the property; jnienv and native__this arrive as raw JNI pointers.
		/// </summary>
		static IntPtr n_GetCurrentFocusedAiring (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller's JNI frame owns native__this; the lookup finds or
			// builds the managed peer without taking that reference away.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The LiveData is turned into a fresh local reference that becomes part of the Java
			// caller's frame; a null result reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.CurrentFocusedAiring);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can replace it. The base getter forwards to the Java
		/// getter, and overriding it also changes what Java callers see, through
		/// n_GetCurrentFocusedAiring.
		/// </summary>
		public virtual unsafe global::AndroidX.Lifecycle.LiveData CurrentFocusedAiring {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getCurrentFocusedAiring' and count(parameter)=0]"
			[Register ("getCurrentFocusedAiring", "()Landroidx/lifecycle/LiveData;", "GetGetCurrentFocusedAiringHandler")]
			get {
				// The id reads as method name, a dot, then the signature: "()" for no arguments
				// and a return of androidx.lifecycle.LiveData.
				const string __id = "getCurrentFocusedAiring.()Landroidx/lifecycle/LiveData;";
				// No arguments, so null is passed instead of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper; GetObject
				// may hand back a managed wrapper that already exists for the same Java object.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for getCurrentSelectedChannelIndex, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getCurrentSelectedChannelIndex;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the CurrentSelectedChannelIndex getter's Register attribute.
		/// </summary>
		static Delegate GetGetCurrentSelectedChannelIndexHandler ()
		{
			if (cb_getCurrentSelectedChannelIndex == null)
				cb_getCurrentSelectedChannelIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentSelectedChannelIndex);
			return cb_getCurrentSelectedChannelIndex;
		}

		/// <summary>
		/// Invoked from Java for a managed peer; it reads the C# property so that a subclass
		/// override is what Java sees.
		/// </summary>
		static IntPtr n_GetCurrentSelectedChannelIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Despite the index in the name, the value crossing to Java is a LiveData object
			// reference, not an int.
			return JNIEnv.ToLocalJniHandle (__this.CurrentSelectedChannelIndex);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns an untyped LiveData, so anything it emits arrives as a Java.Lang.Object that the
		/// observer has to convert itself.
		/// </summary>
		public virtual unsafe global::AndroidX.Lifecycle.LiveData CurrentSelectedChannelIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getCurrentSelectedChannelIndex' and count(parameter)=0]"
			[Register ("getCurrentSelectedChannelIndex", "()Landroidx/lifecycle/LiveData;", "GetGetCurrentSelectedChannelIndexHandler")]
			get {
				const string __id = "getCurrentSelectedChannelIndex.()Landroidx/lifecycle/LiveData;";
				// InvokeVirtualObjectMethod returns a JNI local reference, handed over to the
				// wrapper on the next step.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for the abstract airingClicked method.
		/// </summary>
		static Delegate? cb_airingClicked_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAiringClicked_Ljava_lang_String_Handler ()
		{
			if (cb_airingClicked_Ljava_lang_String_ == null)
				cb_airingClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AiringClicked_Ljava_lang_String_);
			return cb_airingClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when airingClicked runs on a managed subclass instance; native_p0 holds
		/// the Java string argument.
		/// </summary>
		static void n_AiringClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString turns the Java string into a .NET string; DoNotTransfer leaves the
			// argument's reference with the JNI caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// AiringClicked has no managed body here, so this always reaches the subclass
			// implementation.
			__this.AiringClicked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='airingClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("airingClicked", "(Ljava/lang/String;)V", "GetAiringClicked_Ljava_lang_String_Handler")]
		public abstract void AiringClicked (string? p0);

		/// <summary>
		/// Cached callback for airingsByChannelId.
		/// </summary>
		static Delegate? cb_airingsByChannelId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAiringsByChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_airingsByChannelId_Ljava_lang_String_ == null)
				cb_airingsByChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AiringsByChannelId_Ljava_lang_String_);
			return cb_airingsByChannelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call to the managed AiringsByChannelId, converting the channel id string
		/// in and the LiveData result out.
		/// </summary>
		static IntPtr n_AiringsByChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference becomes the Java caller's to release.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AiringsByChannelId (channelId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='airingsByChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("airingsByChannelId", "(Ljava/lang/String;)Landroidx/lifecycle/LiveData;", "GetAiringsByChannelId_Ljava_lang_String_Handler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData AiringsByChannelId (string? channelId)
		{
			// NewString creates a Java string as a local reference owned by this method; it is
			// released in the finally block.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			try {
				// The argument buffer lives on this method's stack, which is enough because the
				// JNI call finishes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_channelId);
				// For example, with channelId "c1" the string becomes local reference h, h fills
				// the single argument slot, the call below runs with this id, the result is
				// wrapped, and h is deleted.
				const string __id = "airingsByChannelId.(Ljava/lang/String;)Landroidx/lifecycle/LiveData;";
				// Virtual JNI dispatch, so a Java subclass override of airingsByChannelId is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if the call throws, so the string's local reference never outlives
				// this call.
				JNIEnv.DeleteLocalRef (native_channelId);
			}
		}

		/// <summary>
		/// Cached callback for the abstract channels method.
		/// </summary>
		static Delegate? cb_channels;
#pragma warning disable 0169
		static Delegate GetChannelsHandler ()
		{
			if (cb_channels == null)
				cb_channels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Channels);
			return cb_channels;
		}

		/// <summary>
		/// Java lands here for channels on a managed subclass instance.
		/// </summary>
		static IntPtr n_Channels (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Channels() may return null; the handle then reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.Channels ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='channels' and count(parameter)=0]"
		[Register ("channels", "()Landroidx/lifecycle/LiveData;", "GetChannelsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? Channels ();

		/// <summary>
		/// Cached callback for checkParentalControlActive, which takes no arguments and returns
		/// nothing.
		/// </summary>
		static Delegate? cb_checkParentalControlActive;
#pragma warning disable 0169
		static Delegate GetCheckParentalControlActiveHandler ()
		{
			if (cb_checkParentalControlActive == null)
				cb_checkParentalControlActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckParentalControlActive);
			return cb_checkParentalControlActive;
		}

		/// <summary>
		/// Void method, so only the receiver has to be resolved; no argument or return conversion
		/// takes place.
		/// </summary>
		static void n_CheckParentalControlActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckParentalControlActive ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public abstract void CheckParentalControlActive ();

		/// <summary>
		/// Cached callback for clearCache.
		/// </summary>
		static Delegate? cb_clearCache;
#pragma warning disable 0169
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// ClearCache is protected, so C# code outside subclasses cannot call it, yet Java still
		/// reaches the override through this callback.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "GetClearCacheHandler")]
		protected abstract void ClearCache ();

		/// <summary>
		/// Cached callback for dates.
		/// </summary>
		static Delegate? cb_dates;
#pragma warning disable 0169
		static Delegate GetDatesHandler ()
		{
			if (cb_dates == null)
				cb_dates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Dates);
			return cb_dates;
		}

		/// <summary>
		/// Returns to Java whatever LiveData the managed Dates override gives back, as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Dates (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Dates ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='dates' and count(parameter)=0]"
		[Register ("dates", "()Landroidx/lifecycle/LiveData;", "GetDatesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? Dates ();

		/// <summary>
		/// Cached callback for getChannelWithAirings.
		/// </summary>
		static Delegate? cb_getChannelWithAirings_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetChannelWithAirings_Ljava_lang_String_Handler ()
		{
			if (cb_getChannelWithAirings_Ljava_lang_String_ == null)
				cb_getChannelWithAirings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetChannelWithAirings_Ljava_lang_String_);
			return cb_getChannelWithAirings_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the managed override and returns its
		/// ChannelWithAirings result as a local reference.
		/// </summary>
		static IntPtr n_GetChannelWithAirings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is the only argument and is passed through unchanged after conversion.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetChannelWithAirings (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getChannelWithAirings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getChannelWithAirings", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;", "GetGetChannelWithAirings_Ljava_lang_String_Handler")]
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? GetChannelWithAirings (string? p0);

		/// <summary>
		/// Cached callback for isTimeIntervalThresholdReached; this one returns a primitive
		/// boolean.
		/// </summary>
		static Delegate? cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetIsTimeIntervalThresholdReached_Ljava_util_Calendar_Handler ()
		{
			if (cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_ == null)
				cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsTimeIntervalThresholdReached_Ljava_util_Calendar_);
			return cb_isTimeIntervalThresholdReached_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Returns a C# bool straight to Java, so no reference has to be created for the result.
		/// </summary>
		static bool n_IsTimeIntervalThresholdReached_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null Calendar comes through as a C# null here.
			global::Java.Util.Calendar? calendar = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_calendar, JniHandleOwnership.DoNotTransfer);
			// The managed override, or the base method below if none, decides the answer.
			bool __ret = __this.IsTimeIntervalThresholdReached (calendar);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='isTimeIntervalThresholdReached' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("isTimeIntervalThresholdReached", "(Ljava/util/Calendar;)Z", "GetIsTimeIntervalThresholdReached_Ljava_util_Calendar_Handler")]
		public virtual unsafe bool IsTimeIntervalThresholdReached (global::Java.Util.Calendar? calendar)
		{
			// The try block exists only so the finally below can keep calendar alive; no local
			// reference is created here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null calendar is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's existing handle is borrowed.
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				const string __id = "isTimeIntervalThresholdReached.(Ljava/util/Calendar;)Z";
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, with no handle
				// to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the calendar wrapper reachable until the call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (calendar);
			}
		}

		/// <summary>
		/// Cached callback for loadAiringsByChannelId, whose argument is a ChannelWithAirings
		/// object rather than an id.
		/// </summary>
		static Delegate? cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_;
#pragma warning disable 0169
		static Delegate GetLoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_Handler ()
		{
			if (cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_ == null)
				cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_);
			return cb_loadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_;
		}

		/// <summary>
		/// Wraps the incoming ChannelWithAirings reference without taking ownership and passes it
		/// to the protected abstract override.
		/// </summary>
		static void n_LoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadAiringsByChannelId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='loadAiringsByChannelId' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.ChannelWithAirings']]"
		[Register ("loadAiringsByChannelId", "(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;)V", "GetLoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_Handler")]
		protected abstract void LoadAiringsByChannelId (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? p0);

		/// <summary>
		/// Cached callback for onHiddenChanged.
		/// </summary>
		static Delegate? cb_onHiddenChanged_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetOnHiddenChanged_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onHiddenChanged_Ljava_lang_Boolean_ == null)
				cb_onHiddenChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHiddenChanged_Ljava_lang_Boolean_);
			return cb_onHiddenChanged_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The argument is a boxed java.lang.Boolean, not a primitive, so it arrives as an object
		/// reference.
		/// </summary>
		static void n_OnHiddenChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject wraps the boxed value as Java.Lang.Boolean; a Java null arrives as null.
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHiddenChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		protected abstract void OnHiddenChanged (global::Java.Lang.Boolean? p0);

		/// <summary>
		/// Cached callback for parentalControlActive.
		/// </summary>
		static Delegate? cb_parentalControlActive;
#pragma warning disable 0169
		static Delegate GetParentalControlActiveHandler ()
		{
			if (cb_parentalControlActive == null)
				cb_parentalControlActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ParentalControlActive);
			return cb_parentalControlActive;
		}

		/// <summary>
		/// Resolves the peer and returns the LiveData produced by the managed ParentalControlActive
		/// override.
		/// </summary>
		static IntPtr n_ParentalControlActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentalControlActive ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='parentalControlActive' and count(parameter)=0]"
		[Register ("parentalControlActive", "()Landroidx/lifecycle/LiveData;", "GetParentalControlActiveHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? ParentalControlActive ();

		/// <summary>
		/// Cached callback for refreshActiveChannels.
		/// </summary>
		static Delegate? cb_refreshActiveChannels;
#pragma warning disable 0169
		static Delegate GetRefreshActiveChannelsHandler ()
		{
			if (cb_refreshActiveChannels == null)
				cb_refreshActiveChannels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshActiveChannels);
			return cb_refreshActiveChannels;
		}

		/// <summary>
		/// Forwards the Java call to the protected abstract RefreshActiveChannels override.
		/// </summary>
		static void n_RefreshActiveChannels (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshActiveChannels ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='refreshActiveChannels' and count(parameter)=0]"
		[Register ("refreshActiveChannels", "()V", "GetRefreshActiveChannelsHandler")]
		protected abstract void RefreshActiveChannels ();

		/// <summary>
		/// Cached callback for reloadEpgWindow.
		/// </summary>
		static Delegate? cb_reloadEpgWindow;
#pragma warning disable 0169
		static Delegate GetReloadEpgWindowHandler ()
		{
			if (cb_reloadEpgWindow == null)
				cb_reloadEpgWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadEpgWindow);
			return cb_reloadEpgWindow;
		}

		/// <summary>
		/// Forwards the Java call to the public abstract ReloadEpgWindow override.
		/// </summary>
		static void n_ReloadEpgWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReloadEpgWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='reloadEpgWindow' and count(parameter)=0]"
		[Register ("reloadEpgWindow", "()V", "GetReloadEpgWindowHandler")]
		public abstract void ReloadEpgWindow ();

		/// <summary>
		/// Cached callback for saveCurrentTime.
		/// </summary>
		static Delegate? cb_saveCurrentTime;
#pragma warning disable 0169
		static Delegate GetSaveCurrentTimeHandler ()
		{
			if (cb_saveCurrentTime == null)
				cb_saveCurrentTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SaveCurrentTime);
			return cb_saveCurrentTime;
		}

		/// <summary>
		/// Lets a managed override of SaveCurrentTime answer calls made from Java.
		/// </summary>
		static void n_SaveCurrentTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveCurrentTime ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='saveCurrentTime' and count(parameter)=0]"
		[Register ("saveCurrentTime", "()V", "GetSaveCurrentTimeHandler")]
		public virtual unsafe void SaveCurrentTime ()
		{
			// "()V": no arguments and no result, so nothing has to be converted or released.
			const string __id = "saveCurrentTime.()V";

			// Virtual dispatch reaches the most-derived Java implementation of saveCurrentTime.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for selectedDate.
		/// </summary>
		static Delegate? cb_selectedDate;
#pragma warning disable 0169
		static Delegate GetSelectedDateHandler ()
		{
			if (cb_selectedDate == null)
				cb_selectedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelectedDate);
			return cb_selectedDate;
		}

		/// <summary>
		/// Java calls land on SelectedDate(), which a subclass may override.
		/// </summary>
		static IntPtr n_SelectedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SelectedDate ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='selectedDate' and count(parameter)=0]"
		[Register ("selectedDate", "()Landroidx/lifecycle/LiveData;", "GetSelectedDateHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? SelectedDate ()
		{
			// Identifies the Java selectedDate method, which takes no arguments and returns
			// LiveData.
			const string __id = "selectedDate.()Landroidx/lifecycle/LiveData;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result stays nullable here: a Java null return gives null instead of a wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for setCurrentFocusedAiring.
		/// </summary>
		static Delegate? cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
#pragma warning disable 0169
		static Delegate GetSetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler ()
		{
			if (cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ == null)
				cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_);
			return cb_setCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
		}

		/// <summary>
		/// Wraps the incoming EpgAiring reference without taking it over and hands it to the
		/// managed setter.
		/// </summary>
		static void n_SetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airing)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring? airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> (native_airing, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCurrentFocusedAiring (airing);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='setCurrentFocusedAiring' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.EpgAiring']]"
		[Register ("setCurrentFocusedAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V", "GetSetCurrentFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler")]
		public virtual unsafe void SetCurrentFocusedAiring (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring? airing)
		{
			// The single argument is typed as the Java EpgAiring model class, which this signature
			// spells out.
			const string __id = "setCurrentFocusedAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrows the wrapper's handle instead of creating a new reference, so nothing is
				// deleted afterwards; null is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (airing == null ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps airing reachable for the duration of the call, since only its raw handle
				// sits in the argument buffer.
				GC.KeepAlive (airing);
			}
		}

		/// <summary>
		/// Cached callback for setCurrentSelectedChannelIndex, which takes a primitive int.
		/// </summary>
		static Delegate? cb_setCurrentSelectedChannelIndex_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentSelectedChannelIndex_IHandler ()
		{
			if (cb_setCurrentSelectedChannelIndex_I == null)
				cb_setCurrentSelectedChannelIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCurrentSelectedChannelIndex_I);
			return cb_setCurrentSelectedChannelIndex_I;
		}

		/// <summary>
		/// index arrives as a plain int, so no conversion or reference handling is needed.
		/// </summary>
		static void n_SetCurrentSelectedChannelIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCurrentSelectedChannelIndex (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='setCurrentSelectedChannelIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCurrentSelectedChannelIndex", "(I)V", "GetSetCurrentSelectedChannelIndex_IHandler")]
		public virtual unsafe void SetCurrentSelectedChannelIndex (int index)
		{
			// "(I)V" means one int argument and a void return.
			const string __id = "setCurrentSelectedChannelIndex.(I)V";

			// Without a reference argument there is nothing to release, so this method needs no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// The int is copied into the argument slot by value; Java receives exactly this
			// number, for example 3 stays 3.
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for setSelectedDate.
		/// </summary>
		static Delegate? cb_setSelectedDate_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetSetSelectedDate_Ljava_util_Calendar_Handler ()
		{
			if (cb_setSelectedDate_Ljava_util_Calendar_ == null)
				cb_setSelectedDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedDate_Ljava_util_Calendar_);
			return cb_setSelectedDate_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Wraps the incoming Calendar reference and forwards it to the managed SetSelectedDate.
		/// </summary>
		static void n_SetSelectedDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Calendar? date = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_date, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedDate (date);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='setSelectedDate' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("setSelectedDate", "(Ljava/util/Calendar;)V", "GetSetSelectedDate_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetSelectedDate (global::Java.Util.Calendar? date)
		{
			const string __id = "setSelectedDate.(Ljava/util/Calendar;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null date becomes IntPtr.Zero; otherwise the Calendar wrapper's own handle is
				// passed without creating a new reference.
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps date alive until Java has finished with its handle.
				GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// Cached callback for tryLoadAiringsByChannelId.
		/// </summary>
		static Delegate? cb_tryLoadAiringsByChannelId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTryLoadAiringsByChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_tryLoadAiringsByChannelId_Ljava_lang_String_ == null)
				cb_tryLoadAiringsByChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TryLoadAiringsByChannelId_Ljava_lang_String_);
			return cb_tryLoadAiringsByChannelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string id and calls the managed TryLoadAiringsByChannelId.
		/// </summary>
		static void n_TryLoadAiringsByChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			__this.TryLoadAiringsByChannelId (id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='tryLoadAiringsByChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tryLoadAiringsByChannelId", "(Ljava/lang/String;)V", "GetTryLoadAiringsByChannelId_Ljava_lang_String_Handler")]
		public virtual unsafe void TryLoadAiringsByChannelId (string? id)
		{
			const string __id = "tryLoadAiringsByChannelId.(Ljava/lang/String;)V";

			// Creates a local reference to a Java copy of id for the call; it is deleted in the
			// finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Virtual void call; any Java exception surfaces as a managed exception before the
				// finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the string's local reference whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached callback for unlockParentalBlock.
		/// </summary>
		static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the pin as a Java string, which is converted before the abstract override
		/// runs.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the pin's reference owned by the Java caller.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer)!;
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		/// <summary>
		/// Cached callback for the getter of ParentalBlockSuccessfullyUnlocked.
		/// </summary>
		static Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Reads the abstract property from the managed subclass and returns its LiveData to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// An abstract property whose getter is registered under the Java name
		/// getParentalBlockSuccessfullyUnlocked, so Java calls to that getter reach the subclass
		/// implementation.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel.EPGNavigationParams']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel$EPGNavigationParams", DoNotGenerateAcw=true)]
		public class EPGNavigationParams : global::Java.Lang.Object {

			/// <summary>
			/// A separate member table keyed on the nested Java class name, which uses '$' between
			/// outer and inner class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel$EPGNavigationParams", typeof (EPGNavigationParams));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points lookups for this nested type at its own table rather than the outer class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Lets the runtime choose virtual or non-virtual dispatch for instances of this nested
			/// type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor wraps an existing Java object, so managed code gets these
			/// parameters from Java and never creates them itself.
			/// </summary>
			protected EPGNavigationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached callback for getChannelId.
			/// </summary>
			static Delegate? cb_getChannelId;
#pragma warning disable 0169
			static Delegate GetGetChannelIdHandler ()
			{
				if (cb_getChannelId == null)
					cb_getChannelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelId);
				return cb_getChannelId;
			}

			/// <summary>
			/// String results go back through NewString, which builds a new Java string as a local
			/// reference for the caller.
			/// </summary>
			static IntPtr n_GetChannelId (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ChannelId);
			}
#pragma warning restore 0169

			public virtual unsafe string? ChannelId {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel.EPGNavigationParams']/method[@name='getChannelId' and count(parameter)=0]"
				[Register ("getChannelId", "()Ljava/lang/String;", "GetGetChannelIdHandler")]
				get {
					const string __id = "getChannelId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned Java string, and TransferLocalRef lets it
					// release that local reference afterwards; a Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback for getId.
			/// </summary>
			static Delegate? cb_getId;
#pragma warning disable 0169
			static Delegate GetGetIdHandler ()
			{
				if (cb_getId == null)
					cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
				return cb_getId;
			}

			/// <summary>
			/// Returns the managed Id to Java as a newly created Java string.
			/// </summary>
			static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Id);
			}
#pragma warning restore 0169

			public virtual unsafe string? Id {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel.EPGNavigationParams']/method[@name='getId' and count(parameter)=0]"
				[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
				get {
					// "()Ljava/lang/String;": no arguments, returns a java.lang.String.
					const string __id = "getId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback for getImageUrl.
			/// </summary>
			static Delegate? cb_getImageUrl;
#pragma warning disable 0169
			static Delegate GetGetImageUrlHandler ()
			{
				if (cb_getImageUrl == null)
					cb_getImageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageUrl);
				return cb_getImageUrl;
			}

			/// <summary>
			/// Returns the managed ImageUrl to Java as a newly created Java string.
			/// </summary>
			static IntPtr n_GetImageUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ImageUrl);
			}
#pragma warning restore 0169

			public virtual unsafe string? ImageUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel.EPGNavigationParams']/method[@name='getImageUrl' and count(parameter)=0]"
				[Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler")]
				get {
					const string __id = "getImageUrl.()Ljava/lang/String;";

					// Virtual dispatch, so a Java subclass override of getImageUrl supplies the
					// value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback for getPlayerDataType.
			/// </summary>
			static Delegate? cb_getPlayerDataType;
#pragma warning disable 0169
			static Delegate GetGetPlayerDataTypeHandler ()
			{
				if (cb_getPlayerDataType == null)
					cb_getPlayerDataType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerDataType);
				return cb_getPlayerDataType;
			}

			/// <summary>
			/// The PlayerDataType object goes back to Java as a local reference; null becomes a
			/// Java null.
			/// </summary>
			static IntPtr n_GetPlayerDataType (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.PlayerDataType);
			}
#pragma warning restore 0169

			public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? PlayerDataType {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel.EPGNavigationParams']/method[@name='getPlayerDataType' and count(parameter)=0]"
				[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
				get {
					const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as the PlayerDataType managed type, taking over
					// its local reference.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback for getPosition, which returns a primitive int.
			/// </summary>
			static Delegate? cb_getPosition;
#pragma warning disable 0169
			static Delegate GetGetPositionHandler ()
			{
				if (cb_getPosition == null)
					cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPosition);
				return cb_getPosition;
			}

			/// <summary>
			/// The int goes straight back to Java; no reference is created.
			/// </summary>
			static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel.EPGNavigationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Position;
			}
#pragma warning restore 0169

			public virtual unsafe int Position {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel.EPGNavigationParams']/method[@name='getPosition' and count(parameter)=0]"
				[Register ("getPosition", "()I", "GetGetPositionHandler")]
				get {
					const string __id = "getPosition.()I";
					// InvokeVirtualInt32Method returns the Java int directly, so nothing is
					// wrapped or released.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}
		}
	}
}
