/*
 * Lets C# code act as a listener for a Java class by wrapping it in OTEventListener, an abstract
 * Java.Lang.Object subclass. Java reaches a callback through the handler getter named in that
 * callback's Register attribute. The getter builds a delegate to a static n_ method once and
 * caches it. That method finds the managed peer, converts the JNI arguments and calls the C#
 * method. Abstract callbacks must be written by a subclass, while the virtual ones have a Java
 * body that their C# method calls through _members. The static _members table is shared by
 * construction and by every outgoing call.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']"
	[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/OTEventListener", DoNotGenerateAcw=true)]
	public abstract class OTEventListener : global::Java.Lang.Object {

		/// <summary>
		/// Abstract callbacks like this one have no C# body: a subclass supplies it, and Java
		/// reaches it through the handler getter named as the third Register argument, which wraps
		/// n_AllSDKViewsDismissed_Ljava_lang_String_. The StringDef list only records the accepted
		/// constant names; nothing in this class checks p0 against it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("allSDKViewsDismissed", "(Ljava/lang/String;)V", "GetAllSDKViewsDismissed_Ljava_lang_String_Handler")]
		public abstract void AllSDKViewsDismissed ([global::Android.Runtime.StringDef (Type="global::Java.Lang.String", Fields=new string [] { "None", "OT_CONFIRM_CHOICES", "OT_DUPLICATE_ITEM", "OT_FAILED", "OT_GRP", "OT_PARTIAL_CONFIRM", "OT_REFER_TO_CUSTOM_TABS", "OT_REJECT_ALL", "OT_RETURN_TO_SETTINGS", "OT_SHOW_BANNER", "OT_SHOW_PREFERENCES", "OT_SHOW_PURPOSES", "OT_SHOW_SDK_LIST", "OT_SHOW_VENDORS", "OT_STACK_NOT_IMPLEMENTED", "OT_UNKNOWN" })] string p0);

		/// <summary>
		/// The JNI signature "()V" means no arguments and a void return, so this callback's handler
		/// uses a delegate taking only the environment and instance handles.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onBannerClickedAcceptAll", "()V", "GetOnBannerClickedAcceptAllHandler")]
		public abstract void OnBannerClickedAcceptAll ();

		[global::Android.Runtime.RegisterAttribute ("onBannerClickedRejectAll", "()V", "GetOnBannerClickedRejectAllHandler")]
		public abstract void OnBannerClickedRejectAll ();

		[global::Android.Runtime.RegisterAttribute ("onHideBanner", "()V", "GetOnHideBannerHandler")]
		public abstract void OnHideBanner ();

		[global::Android.Runtime.RegisterAttribute ("onHidePreferenceCenter", "()V", "GetOnHidePreferenceCenterHandler")]
		public abstract void OnHidePreferenceCenter ();

		[global::Android.Runtime.RegisterAttribute ("onHideVendorList", "()V", "GetOnHideVendorListHandler")]
		public abstract void OnHideVendorList ();

		[global::Android.Runtime.RegisterAttribute ("onPreferenceCenterAcceptAll", "()V", "GetOnPreferenceCenterAcceptAllHandler")]
		public abstract void OnPreferenceCenterAcceptAll ();

		[global::Android.Runtime.RegisterAttribute ("onPreferenceCenterConfirmChoices", "()V", "GetOnPreferenceCenterConfirmChoicesHandler")]
		public abstract void OnPreferenceCenterConfirmChoices ();

		/// <summary>
		/// "(Ljava/lang/String;I)V" maps to a nullable string and an int; the int is forwarded from
		/// Java unchanged, and this class gives it no meaning and no range check.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onPreferenceCenterPurposeConsentChanged", "(Ljava/lang/String;I)V", "GetOnPreferenceCenterPurposeConsentChanged_Ljava_lang_String_IHandler")]
		public abstract void OnPreferenceCenterPurposeConsentChanged (string? p0, int p1);

		[global::Android.Runtime.RegisterAttribute ("onPreferenceCenterPurposeLegitimateInterestChanged", "(Ljava/lang/String;I)V", "GetOnPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_IHandler")]
		public abstract void OnPreferenceCenterPurposeLegitimateInterestChanged (string? p0, int p1);

		[global::Android.Runtime.RegisterAttribute ("onPreferenceCenterRejectAll", "()V", "GetOnPreferenceCenterRejectAllHandler")]
		public abstract void OnPreferenceCenterRejectAll ();

		/// <summary>
		/// The parameter arrives from Java as an object handle and is wrapped as
		/// OTUIDisplayReasonType by the matching n_ method before this override runs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onShowBanner", "(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V", "GetOnShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_Handler")]
		public abstract void OnShowBanner (global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType p0);

		[global::Android.Runtime.RegisterAttribute ("onShowPreferenceCenter", "(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V", "GetOnShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_Handler")]
		public abstract void OnShowPreferenceCenter (global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType p0);

		[global::Android.Runtime.RegisterAttribute ("onShowVendorList", "()V", "GetOnShowVendorListHandler")]
		public abstract void OnShowVendorList ();

		[global::Android.Runtime.RegisterAttribute ("onVendorConfirmChoices", "()V", "GetOnVendorConfirmChoicesHandler")]
		public abstract void OnVendorConfirmChoices ();

		/// <summary>
		/// A three-argument virtual overload with the same name appears further down. It has a
		/// different JNI signature and its own handler, so the two overloads never share a
		/// delegate.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onVendorListVendorConsentChanged", "(Ljava/lang/String;I)V", "GetOnVendorListVendorConsentChanged_Ljava_lang_String_IHandler")]
		public abstract void OnVendorListVendorConsentChanged (string? p0, int p1);

		[global::Android.Runtime.RegisterAttribute ("onVendorListVendorLegitimateInterestChanged", "(Ljava/lang/String;I)V", "GetOnVendorListVendorLegitimateInterestChanged_Ljava_lang_String_IHandler")]
		public abstract void OnVendorListVendorLegitimateInterestChanged (string? p0, int p1);

		/// <summary>
		/// The single JNI member table for this class, keyed by the Java class path and this
		/// managed type. It holds the class reference and resolves the Java methods used by the
		/// constructor and by the virtual calls. Being static, it is shared by all instances and
		/// subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/OTEventListener", typeof (OTEventListener));

		/// <summary>
		/// Raw JNI handle of the Java class as held by _members, exposed internally for code that
		/// needs the class handle directly.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members here makes the Java.Lang.Object base use this class's table
			// instead of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this binding declares. The base compares them with an instance's actual
			// type when choosing between virtual and non-virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected OTEventListener (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/constructor[@name='OTEventListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OTEventListener () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor, passed to both halves of the
			// creation sequence below.
			const string __id = "()V";
			// A non-zero Handle means a Java object is already attached to this instance. Creating
			// another would leave two Java objects for one managed peer, so construction stops
			// here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed rather than typeof(OTEventListener), so a C# subclass
			// gets an instance of its own Java counterpart class, whose methods route back to the
			// subclass overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which keeps its own longer-lived reference instead. The handle is set before
			// FinishCreateInstance, so the Java object is already tied to this peer while its
			// constructor runs.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object just allocated; null means no
			// constructor arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached marshalling delegate for allSDKViewsDismissed; it stays null until Java first
		/// asks for the handler, and every later request returns the same instance.
		/// </summary>
		static Delegate? cb_allSDKViewsDismissed_Ljava_lang_String_;
		/// <summary>
		/// The runtime calls this getter by the name given in the Register attribute when it
		/// registers native methods for the Java class. The delegate it returns is what Java ends
		/// up invoking.
		/// </summary>
		static Delegate GetAllSDKViewsDismissed_Ljava_lang_String_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method for the native boundary; the
			// cast selects the delegate type matching its parameters, three handles and a void
			// return.
			if (cb_allSDKViewsDismissed_Ljava_lang_String_ == null)
				cb_allSDKViewsDismissed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AllSDKViewsDismissed_Ljava_lang_String_);
			return cb_allSDKViewsDismissed_Ljava_lang_String_;
		}

		/// <summary>
		/// jnienv is the calling thread's JNI environment, native__this the Java listener and
		/// native_p0 the Java string argument, all raw handles that are valid only during this
		/// call.
		/// </summary>
		static void n_AllSDKViewsDismissed_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			// Looks up the managed object that owns this Java instance; DoNotTransfer leaves the
			// incoming local reference with JNI instead of taking it over. The ! only silences
			// nullable analysis.
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a .NET string; a null Java reference gives null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ! lets p0 pass as non-null for the compiler only; no runtime check is made, so a
			// null from Java reaches the override as null.
			__this.AllSDKViewsDismissed (p0!);
		}

		/// <summary>
		/// The no-argument callbacks that follow repeat this pattern: a static delegate filled on
		/// first request, a getter that creates it once, and an n_ method that resolves the peer
		/// and forwards the call.
		/// </summary>
		static Delegate? cb_onBannerClickedAcceptAll;
		static Delegate GetOnBannerClickedAcceptAllHandler ()
		{
			if (cb_onBannerClickedAcceptAll == null)
				cb_onBannerClickedAcceptAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBannerClickedAcceptAll);
			return cb_onBannerClickedAcceptAll;
		}

		static void n_OnBannerClickedAcceptAll (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerClickedAcceptAll ();
		}

		static Delegate? cb_onBannerClickedRejectAll;
		static Delegate GetOnBannerClickedRejectAllHandler ()
		{
			if (cb_onBannerClickedRejectAll == null)
				cb_onBannerClickedRejectAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBannerClickedRejectAll);
			return cb_onBannerClickedRejectAll;
		}

		static void n_OnBannerClickedRejectAll (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerClickedRejectAll ();
		}

		static Delegate? cb_onHideBanner;
		static Delegate GetOnHideBannerHandler ()
		{
			if (cb_onHideBanner == null)
				cb_onHideBanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHideBanner);
			return cb_onHideBanner;
		}

		static void n_OnHideBanner (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnHideBanner ();
		}

		static Delegate? cb_onHidePreferenceCenter;
		static Delegate GetOnHidePreferenceCenterHandler ()
		{
			if (cb_onHidePreferenceCenter == null)
				cb_onHidePreferenceCenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHidePreferenceCenter);
			return cb_onHidePreferenceCenter;
		}

		static void n_OnHidePreferenceCenter (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnHidePreferenceCenter ();
		}

		/// <summary>
		/// onHideSdkList differs from the callbacks above because its C# method is virtual with a
		/// body. A subclass may leave it alone and the Java implementation runs, and its handler
		/// still exists so an override can be reached from Java.
		/// </summary>
		static Delegate? cb_onHideSdkList;
#pragma warning disable 0169
		static Delegate GetOnHideSdkListHandler ()
		{
			if (cb_onHideSdkList == null)
				cb_onHideSdkList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHideSdkList);
			return cb_onHideSdkList;
		}

		static void n_OnHideSdkList (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnHideSdkList ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/method[@name='onHideSdkList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onHideSdkList", "()V", "GetOnHideSdkListHandler")]
		public virtual unsafe void OnHideSdkList ()
		{
			// Calls the Java onHideSdkList through _members; null means no arguments. For a
			// subclass instance the call is made non-virtually on the declared Java class, so an
			// override calling base.OnHideSdkList() reaches the Java body instead of looping back
			// into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHideSdkList.()V", this, null);
		}

		static Delegate? cb_onHideVendorList;
		static Delegate GetOnHideVendorListHandler ()
		{
			if (cb_onHideVendorList == null)
				cb_onHideVendorList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHideVendorList);
			return cb_onHideVendorList;
		}

		static void n_OnHideVendorList (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnHideVendorList ();
		}

		static Delegate? cb_onPreferenceCenterAcceptAll;
		static Delegate GetOnPreferenceCenterAcceptAllHandler ()
		{
			if (cb_onPreferenceCenterAcceptAll == null)
				cb_onPreferenceCenterAcceptAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPreferenceCenterAcceptAll);
			return cb_onPreferenceCenterAcceptAll;
		}

		static void n_OnPreferenceCenterAcceptAll (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnPreferenceCenterAcceptAll ();
		}

		static Delegate? cb_onPreferenceCenterConfirmChoices;
		static Delegate GetOnPreferenceCenterConfirmChoicesHandler ()
		{
			if (cb_onPreferenceCenterConfirmChoices == null)
				cb_onPreferenceCenterConfirmChoices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPreferenceCenterConfirmChoices);
			return cb_onPreferenceCenterConfirmChoices;
		}

		static void n_OnPreferenceCenterConfirmChoices (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnPreferenceCenterConfirmChoices ();
		}

		static Delegate? cb_onPreferenceCenterPurposeConsentChanged_Ljava_lang_String_I;
		static Delegate GetOnPreferenceCenterPurposeConsentChanged_Ljava_lang_String_IHandler ()
		{
			if (cb_onPreferenceCenterPurposeConsentChanged_Ljava_lang_String_I == null)
				cb_onPreferenceCenterPurposeConsentChanged_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnPreferenceCenterPurposeConsentChanged_Ljava_lang_String_I);
			return cb_onPreferenceCenterPurposeConsentChanged_Ljava_lang_String_I;
		}

		/// <summary>
		/// p1 already arrives as a plain int, so only native_p0 needs converting.
		/// </summary>
		static void n_OnPreferenceCenterPurposeConsentChanged_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is declared nullable on this callback, so a null from Java is passed through
			// without any assertion.
			__this.OnPreferenceCenterPurposeConsentChanged (p0, p1);
		}

		static Delegate? cb_onPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_I;
		static Delegate GetOnPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_IHandler ()
		{
			if (cb_onPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_I == null)
				cb_onPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_I);
			return cb_onPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_I;
		}

		static void n_OnPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPreferenceCenterPurposeLegitimateInterestChanged (p0, p1);
		}

		static Delegate? cb_onPreferenceCenterRejectAll;
		static Delegate GetOnPreferenceCenterRejectAllHandler ()
		{
			if (cb_onPreferenceCenterRejectAll == null)
				cb_onPreferenceCenterRejectAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPreferenceCenterRejectAll);
			return cb_onPreferenceCenterRejectAll;
		}

		static void n_OnPreferenceCenterRejectAll (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnPreferenceCenterRejectAll ();
		}

		/// <summary>
		/// Cached delegate for the virtual onSDKNoAction, filled the first time Java requests
		/// GetOnSDKNoAction_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate? cb_onSDKNoAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSDKNoAction_Ljava_lang_String_Handler ()
		{
			if (cb_onSDKNoAction_Ljava_lang_String_ == null)
				cb_onSDKNoAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSDKNoAction_Ljava_lang_String_);
			return cb_onSDKNoAction_Ljava_lang_String_;
		}

		static void n_OnSDKNoAction_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_interactionType)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? interactionType = JNIEnv.GetString (native_interactionType, JniHandleOwnership.DoNotTransfer);
			// The ! only fits interactionType to the non-nullable parameter of OnSDKNoAction; a
			// null Java string still arrives as null.
			__this.OnSDKNoAction (interactionType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/method[@name='onSDKNoAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSDKNoAction", "(Ljava/lang/String;)V", "GetOnSDKNoAction_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSDKNoAction ([global::Android.Runtime.StringDef (Type="global::Java.Lang.String", Fields=new string [] { "None", "OT_CONFIRM_CHOICES", "OT_DUPLICATE_ITEM", "OT_FAILED", "OT_GRP", "OT_PARTIAL_CONFIRM", "OT_REFER_TO_CUSTOM_TABS", "OT_REJECT_ALL", "OT_RETURN_TO_SETTINGS", "OT_SHOW_BANNER", "OT_SHOW_PREFERENCES", "OT_SHOW_PURPOSES", "OT_SHOW_SDK_LIST", "OT_SHOW_VENDORS", "OT_STACK_NOT_IMPLEMENTED", "OT_UNKNOWN" })] string interactionType)
		{
			// The .NET string becomes a Java string local reference, which has to be released once
			// the call is done.
			IntPtr native_interactionType = JNIEnv.NewString (interactionType);
			// try/finally releases the local reference even if the Java method throws, so repeated
			// calls do not keep filling the thread's JNI local reference table.
			try {
				// One stack slot matches the single String parameter in the JNI signature;
				// stackalloc memory is reclaimed when the method returns, so it needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_interactionType);
				// The "name.signature" key must match the Java method's name and JNI signature,
				// because _members resolves the method from this text.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSDKNoAction.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_interactionType);
			}
		}

		/// <summary>
		/// Cached delegate for onSdkListSdkConsentChanged, created on the first request like the
		/// others.
		/// </summary>
		static Delegate? cb_onSdkListSdkConsentChanged_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnSdkListSdkConsentChanged_Ljava_lang_String_IHandler ()
		{
			if (cb_onSdkListSdkConsentChanged_Ljava_lang_String_I == null)
				cb_onSdkListSdkConsentChanged_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnSdkListSdkConsentChanged_Ljava_lang_String_I);
			return cb_onSdkListSdkConsentChanged_Ljava_lang_String_I;
		}

		static void n_OnSdkListSdkConsentChanged_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_sdkId, int consentStatus)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Only sdkId needs converting; consentStatus is already an int and is forwarded as
			// received.
			string? sdkId = JNIEnv.GetString (native_sdkId, JniHandleOwnership.DoNotTransfer);
			__this.OnSdkListSdkConsentChanged (sdkId!, consentStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/method[@name='onSdkListSdkConsentChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onSdkListSdkConsentChanged", "(Ljava/lang/String;I)V", "GetOnSdkListSdkConsentChanged_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnSdkListSdkConsentChanged (string? sdkId, int consentStatus)
		{
			IntPtr native_sdkId = JNIEnv.NewString (sdkId);
			try {
				// Two slots in JNI signature order: the string handle first, then the int, as
				// "(Ljava/lang/String;I)V" requires.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sdkId);
				__args [1] = new JniArgumentValue (consentStatus);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSdkListSdkConsentChanged.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Only the string needs releasing; the int was passed by value and holds no JNI
				// reference.
				JNIEnv.DeleteLocalRef (native_sdkId);
			}
		}

		static Delegate? cb_onShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_;
		static Delegate GetOnShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_Handler ()
		{
			if (cb_onShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_ == null)
				cb_onShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_);
			return cb_onShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_;
		}

		static void n_OnShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the display reason from its Java handle as OTUIDisplayReasonType, reusing the
			// managed wrapper already registered for that Java object if there is one.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnShowBanner (p0);
		}

		static Delegate? cb_onShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_;
		static Delegate GetOnShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_Handler ()
		{
			if (cb_onShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_ == null)
				cb_onShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_);
			return cb_onShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_;
		}

		static void n_OnShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for OnShowBanner; the wrapped reason goes to the
			// preference-center override.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnShowPreferenceCenter (p0);
		}

		/// <summary>
		/// onShowSdkList is virtual like onHideSdkList, so a subclass need not override it, and its
		/// handler only matters when one does.
		/// </summary>
		static Delegate? cb_onShowSdkList;
#pragma warning disable 0169
		static Delegate GetOnShowSdkListHandler ()
		{
			if (cb_onShowSdkList == null)
				cb_onShowSdkList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnShowSdkList);
			return cb_onShowSdkList;
		}

		static void n_OnShowSdkList (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnShowSdkList ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/method[@name='onShowSdkList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onShowSdkList", "()V", "GetOnShowSdkListHandler")]
		public virtual unsafe void OnShowSdkList ()
		{
			// Same non-virtual base-call behaviour as OnHideSdkList; no arguments, so null is
			// passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onShowSdkList.()V", this, null);
		}

		static Delegate? cb_onShowVendorList;
		static Delegate GetOnShowVendorListHandler ()
		{
			if (cb_onShowVendorList == null)
				cb_onShowVendorList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnShowVendorList);
			return cb_onShowVendorList;
		}

		static void n_OnShowVendorList (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnShowVendorList ();
		}

		static Delegate? cb_onVendorConfirmChoices;
		static Delegate GetOnVendorConfirmChoicesHandler ()
		{
			if (cb_onVendorConfirmChoices == null)
				cb_onVendorConfirmChoices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVendorConfirmChoices);
			return cb_onVendorConfirmChoices;
		}

		static void n_OnVendorConfirmChoices (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnVendorConfirmChoices ();
		}

		/// <summary>
		/// Cached delegate for onVendorListAcceptAll, another virtual callback with a Java body.
		/// </summary>
		static Delegate? cb_onVendorListAcceptAll;
#pragma warning disable 0169
		static Delegate GetOnVendorListAcceptAllHandler ()
		{
			if (cb_onVendorListAcceptAll == null)
				cb_onVendorListAcceptAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVendorListAcceptAll);
			return cb_onVendorListAcceptAll;
		}

		static void n_OnVendorListAcceptAll (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnVendorListAcceptAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/method[@name='onVendorListAcceptAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVendorListAcceptAll", "()V", "GetOnVendorListAcceptAllHandler")]
		public virtual unsafe void OnVendorListAcceptAll ()
		{
			// Calls the Java onVendorListAcceptAll; an override that does not call base replaces
			// the Java behaviour for that listener.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVendorListAcceptAll.()V", this, null);
		}

		static Delegate? cb_onVendorListRejectAll;
#pragma warning disable 0169
		static Delegate GetOnVendorListRejectAllHandler ()
		{
			if (cb_onVendorListRejectAll == null)
				cb_onVendorListRejectAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVendorListRejectAll);
			return cb_onVendorListRejectAll;
		}

		static void n_OnVendorListRejectAll (nint jnienv, nint native__this)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnVendorListRejectAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/method[@name='onVendorListRejectAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVendorListRejectAll", "()V", "GetOnVendorListRejectAllHandler")]
		public virtual unsafe void OnVendorListRejectAll ()
		{
			// Calls the Java onVendorListRejectAll in the same way; overriding without calling
			// base skips the Java body.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVendorListRejectAll.()V", this, null);
		}

		/// <summary>
		/// Handler cache for the two-argument onVendorListVendorConsentChanged. It is kept apart
		/// from the three-argument overload's cache because the JNI signatures differ.
		/// </summary>
		static Delegate? cb_onVendorListVendorConsentChanged_Ljava_lang_String_I;
		static Delegate GetOnVendorListVendorConsentChanged_Ljava_lang_String_IHandler ()
		{
			if (cb_onVendorListVendorConsentChanged_Ljava_lang_String_I == null)
				cb_onVendorListVendorConsentChanged_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnVendorListVendorConsentChanged_Ljava_lang_String_I);
			return cb_onVendorListVendorConsentChanged_Ljava_lang_String_I;
		}

		static void n_OnVendorListVendorConsentChanged_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVendorListVendorConsentChanged (p0, p1);
		}

		/// <summary>
		/// Cache for the three-argument overload, filled by its own getter below.
		/// </summary>
		static Delegate? cb_onVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Three raw arguments arrive: two string handles and an int, and each string is converted
		/// separately below.
		/// </summary>
		static void n_OnVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_vendorListMode, nint native_vendorId, int consentStatus)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? vendorListMode = JNIEnv.GetString (native_vendorListMode, JniHandleOwnership.DoNotTransfer);
			string? vendorId = JNIEnv.GetString (native_vendorId, JniHandleOwnership.DoNotTransfer);
			// Both converted strings carry ! only for nullable analysis, so a null Java string
			// reaches the override as null in either position.
			__this.OnVendorListVendorConsentChanged (vendorListMode!, vendorId!, consentStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTEventListener']/method[@name='onVendorListVendorConsentChanged' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("onVendorListVendorConsentChanged", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetOnVendorListVendorConsentChanged_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnVendorListVendorConsentChanged ([global::Android.Runtime.StringDef (Type="global::Java.Lang.String", Fields=new string [] { "None", "OT_CONFIRM_CHOICES", "OT_UNKNOWN" })] string vendorListMode, string? vendorId, int consentStatus)
		{
			// Both local references are created before the try, in parameter order, and both are
			// released in the finally block below. vendorListMode's StringDef lists its accepted
			// constants but adds no runtime check.
			IntPtr native_vendorListMode = JNIEnv.NewString (vendorListMode);
			IntPtr native_vendorId = JNIEnv.NewString (vendorId);
			try {
				// Three slots in the order of "(Ljava/lang/String;Ljava/lang/String;I)V": mode,
				// vendor id, consent status.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vendorListMode);
				__args [1] = new JniArgumentValue (native_vendorId);
				__args [2] = new JniArgumentValue (consentStatus);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onVendorListVendorConsentChanged.(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// Both locals are released whether or not the Java call throws; neither depends on
				// the other, so their order does not matter.
				JNIEnv.DeleteLocalRef (native_vendorListMode);
				JNIEnv.DeleteLocalRef (native_vendorId);
			}
		}

		/// <summary>
		/// Handler cache for onVendorListVendorLegitimateInterestChanged, created on the first
		/// request and reused after.
		/// </summary>
		static Delegate? cb_onVendorListVendorLegitimateInterestChanged_Ljava_lang_String_I;
		static Delegate GetOnVendorListVendorLegitimateInterestChanged_Ljava_lang_String_IHandler ()
		{
			if (cb_onVendorListVendorLegitimateInterestChanged_Ljava_lang_String_I == null)
				cb_onVendorListVendorLegitimateInterestChanged_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnVendorListVendorLegitimateInterestChanged_Ljava_lang_String_I);
			return cb_onVendorListVendorLegitimateInterestChanged_Ljava_lang_String_I;
		}

		static void n_OnVendorListVendorLegitimateInterestChanged_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is nullable here and forwarded as is, together with the int p1, to the subclass's
			// override.
			__this.OnVendorListVendorLegitimateInterestChanged (p0, p1);
		}

	}
}
