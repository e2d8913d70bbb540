/*
 * Wraps a Java object that implements the ColorResourceProvider interface so that managed code can
 * read its colors, and supplies the static entry points Java uses to call getters on managed
 * implementations. Construction checks the handle against the interface class, then keeps a global
 * reference to the object's runtime class. Each property getter looks up its Java method ID on
 * first use, caches it per instance, calls the method on Handle and wraps the returned object as a
 * ColorKMM. The callback path goes the other way: a lazily built, statically cached delegate wraps
 * an n_ method, which finds the managed peer and hands its color back to Java as a local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Resources.Gen
{
	[global::Android.Runtime.Register ("com/syrelor/velrevia/resources/gen/ColorResourceProvider", DoNotGenerateAcw=true)]
	internal partial class IColorResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. It is
		/// created in the constructor and released in Dispose. Property getters use it for
		/// GetMethodID and ThresholdClass returns it. A global reference is needed because a local
		/// reference would stop being valid once the current JNI call frame returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the interface type itself, taken from the shared peer members and shared
		/// across all instances. Validate compares instances against it. It is a different value
		/// from class_ref, which holds the concrete runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited static GetObject and returns the managed peer for a raw handle. The
		/// transfer argument decides what happens to the caller's reference; for example,
		/// TransferLocalRef hands the local reference over to the wrapper.
		/// </summary>
		public static new global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so an incompatible handle is rejected
		/// before any peer is created. On failure it throws InvalidCastException, and the message
		/// names the object's actual Java class. On success it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.velrevia.resources.gen.ColorResourceProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: setting class_ref back to zero means a
		/// second Dispose call skips the delete. The base call comes last, so the object handle is
		/// released only after the class reference has been deleted.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, through the base initializer. Next the object's class arrives as a
		/// local reference and is promoted to a global one. Only after that is the local reference
		/// deleted, so the class stays reachable past this JNI frame. Deleting the local reference
		/// before NewGlobalRef would leave nothing to promote.
		/// </summary>
		public IColorResourceProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache shared by every instance. It stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_getVelreviaAccentColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards. The cast
		/// to _JniMarshal_PP_L matches n_GetVelreviaAccentColor: it takes two pointer arguments
		/// (the JNI environment and the Java object) and returns a pointer, here the result's JNI
		/// handle.
		/// </summary>
		static Delegate GetGetVelreviaAccentColorHandler ()
		{
			if (cb_getVelreviaAccentColor == null)
				cb_getVelreviaAccentColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaAccentColor);
			return cb_getVelreviaAccentColor;
		}

		/// <summary>
		/// Entry point used when Java calls getVelreviaAccentColor on an object backed by managed
		/// code. jnienv and native__this come straight from the JNI call.
		/// </summary>
		static IntPtr n_GetVelreviaAccentColor (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the existing managed peer for the Java object. DoNotTransfer leaves the
			// caller's reference untouched because Java still owns native__this.
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property and turns the resulting ColorKMM into a new JNI local
			// reference, which becomes the return value Java receives.
			return JNIEnv.ToLocalJniHandle (__this.VelreviaAccentColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_getVelreviaAccentColor;
		/// <summary>
		/// First read: id_getVelreviaAccentColor is zero, so the method ID is resolved against
		/// class_ref with the signature "()Lcom/syrelor/resources/entity/ColorKMM;" (no arguments,
		/// ColorKMM result). Later reads reuse the cached ID. Because class_ref is the object's
		/// runtime class, the lookup resolves against the concrete implementation.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaAccentColor {
			get {
				if (id_getVelreviaAccentColor == IntPtr.Zero)
					id_getVelreviaAccentColor = JNIEnv.GetMethodID (class_ref, "getVelreviaAccentColor", "()Lcom/syrelor/resources/entity/ColorKMM;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives it to the
				// ColorKMM wrapper, so no separate DeleteLocalRef is needed here. The
				// null-forgiving operator only silences the nullable warning and adds no runtime
				// check.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaAccentColor), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Static cache for the overlay-color callback delegate, filled the same way as
		/// cb_getVelreviaAccentColor.
		/// </summary>
		static Delegate? cb_getVelreviaControllerOverlayColor;
#pragma warning disable 0169
		/// <summary>
		/// Creates the overlay-color delegate only while the cache is null and returns the cached
		/// instance on every later call.
		/// </summary>
		static Delegate GetGetVelreviaControllerOverlayColorHandler ()
		{
			if (cb_getVelreviaControllerOverlayColor == null)
				cb_getVelreviaControllerOverlayColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerOverlayColor);
			return cb_getVelreviaControllerOverlayColor;
		}

		/// <summary>
		/// Same path as n_GetVelreviaAccentColor: find the peer without taking ownership, read
		/// VelreviaControllerOverlayColor, and return it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVelreviaControllerOverlayColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerOverlayColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for getVelreviaControllerOverlayColor. It stays zero until the
		/// property is first read.
		/// </summary>
		IntPtr id_getVelreviaControllerOverlayColor;
		/// <summary>
		/// Same lazy method-ID caching and local-reference transfer as VelreviaAccentColor, using
		/// getVelreviaControllerOverlayColor with the same JNI signature.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerOverlayColor {
			get {
				if (id_getVelreviaControllerOverlayColor == IntPtr.Zero)
					id_getVelreviaControllerOverlayColor = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerOverlayColor", "()Lcom/syrelor/resources/entity/ColorKMM;");
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (JNIEnv.CallObjectMethod (Handle, id_getVelreviaControllerOverlayColor), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Static delegate cache for the first seekbar container gradient color callback.
		/// </summary>
		static Delegate? cb_getVelreviaControllerSeekbarContainerBkgGradientColor0;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handler getters, here wrapping
		/// n_GetVelreviaControllerSeekbarContainerBkgGradientColor0.
		/// </summary>
		static Delegate GetGetVelreviaControllerSeekbarContainerBkgGradientColor0Handler ()
		{
			if (cb_getVelreviaControllerSeekbarContainerBkgGradientColor0 == null)
				cb_getVelreviaControllerSeekbarContainerBkgGradientColor0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarContainerBkgGradientColor0);
			return cb_getVelreviaControllerSeekbarContainerBkgGradientColor0;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of native__this and returns
		/// VelreviaControllerSeekbarContainerBkgGradientColor0 to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVelreviaControllerSeekbarContainerBkgGradientColor0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VelreviaControllerSeekbarContainerBkgGradientColor0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID slot for getVelreviaControllerSeekbarContainerBkgGradientColor0,
		/// in the same form as the other id_ fields.
		/// </summary>
		IntPtr id_getVelreviaControllerSeekbarContainerBkgGradientColor0;

		/// <summary>
		/// The fields below follow the two shapes shown above. Static cb_ fields hold callback
		/// delegates and start out null. Per-instance id_ fields hold JNI method IDs, where zero
		/// means no lookup has been done. Because id_ fields are per instance, two wrappers of the
		/// same Java object each resolve their own IDs.
		/// </summary>
		static Delegate? cb_getVelreviaControllerSeekbarContainerBkgGradientColor1;
		IntPtr id_getVelreviaControllerSeekbarContainerBkgGradientColor1;
		static Delegate? cb_getVelreviaControllerSeekbarContainerBkgGradientColor2;
		IntPtr id_getVelreviaControllerSeekbarContainerBkgGradientColor2;
		static Delegate? cb_getVelreviaControllerSeekbarProgress;
		IntPtr id_getVelreviaControllerSeekbarProgress;
		static Delegate? cb_getVelreviaControllerSeekbarProgressBkg;
		IntPtr id_getVelreviaControllerSeekbarProgressBkg;
		static Delegate? cb_getVelreviaControllerSeekbarProgressFront;
		IntPtr id_getVelreviaControllerSeekbarProgressFront;
		static Delegate? cb_getVelreviaControllerSeekbarProgressLive;
		IntPtr id_getVelreviaControllerSeekbarProgressLive;
		static Delegate? cb_getVelreviaControllerTimewheelBkg;
		IntPtr id_getVelreviaControllerTimewheelBkg;
		static Delegate? cb_getVelreviaControllerTimewheelButtonBkg;
		IntPtr id_getVelreviaControllerTimewheelButtonBkg;
		static Delegate? cb_getVelreviaControllerTimewheelCutoff;
		IntPtr id_getVelreviaControllerTimewheelCutoff;
		static Delegate? cb_getVelreviaControllerTimewheelInfoAreaBkg;
		IntPtr id_getVelreviaControllerTimewheelInfoAreaBkg;
		static Delegate? cb_getVelreviaControllerTimewheelInfoAreaTeam;
		IntPtr id_getVelreviaControllerTimewheelInfoAreaTeam;
		static Delegate? cb_getVelreviaControllerTimewheelLiveBarBkg;
		IntPtr id_getVelreviaControllerTimewheelLiveBarBkg;
		static Delegate? cb_getVelreviaControllerTimewheelLivebarText;
		IntPtr id_getVelreviaControllerTimewheelLivebarText;
		static Delegate? cb_getVelreviaControllerTimewheelMarkerFilterText;
		IntPtr id_getVelreviaControllerTimewheelMarkerFilterText;
		static Delegate? cb_getVelreviaControllerTimewheelPeriodDivider;
		IntPtr id_getVelreviaControllerTimewheelPeriodDivider;
		static Delegate? cb_getVelreviaControllerTimewheelPeriodSelectorText;
		IntPtr id_getVelreviaControllerTimewheelPeriodSelectorText;
		static Delegate? cb_getVelreviaControllerTimewheelProgress;
		IntPtr id_getVelreviaControllerTimewheelProgress;
		static Delegate? cb_getVelreviaControllerTimewheelProgressArrowBotBkg;
		IntPtr id_getVelreviaControllerTimewheelProgressArrowBotBkg;
		static Delegate? cb_getVelreviaControllerTimewheelProgressArrowTopBkg;
		/// <summary>
		/// Static delegate slot for the matchcast camera selected-border callback, null until
		/// assigned.
		/// </summary>
		static Delegate? cb_getVelreviaMatchcastCameraBkgSelectedBorder;
		IntPtr id_getVelreviaMatchcastCameraBkgSelectedBorder;
		static Delegate? cb_getVelreviaMatchcastCameraBkgUnselected;
		IntPtr id_getVelreviaMatchcastCameraBkgUnselected;
		static Delegate? cb_getVelreviaMatchcastCameraBkgUnselectedBorder;
		IntPtr id_getVelreviaMatchcastCameraBkgUnselectedBorder;
		static Delegate? cb_getVelreviaMatchcastCameraIconSelected;
		IntPtr id_getVelreviaMatchcastCameraIconSelected;
		static Delegate? cb_getVelreviaMatchcastCameraIconUnselected;
		IntPtr id_getVelreviaMatchcastCameraIconUnselected;
		static Delegate? cb_getVelreviaMatchcastCameraName;
		IntPtr id_getVelreviaMatchcastCameraName;
		static Delegate? cb_getVelreviaMatchcastContentBottomGradientGradientColor0;
		IntPtr id_getVelreviaMatchcastContentBottomGradientGradientColor0;
		static Delegate? cb_getVelreviaMatchcastContentBottomGradientGradientColor1;
		IntPtr id_getVelreviaMatchcastContentBottomGradientGradientColor1;
		static Delegate? cb_getVelreviaMatchcastContentBottomGradientGradientColor2;
		IntPtr id_getVelreviaMatchcastContentBottomGradientGradientColor2;
		static Delegate? cb_getVelreviaMatchcastContentStartGradientGradientColor0;
		IntPtr id_getVelreviaMatchcastContentStartGradientGradientColor0;
		static Delegate? cb_getVelreviaMatchcastContentStartGradientGradientColor1;
		IntPtr id_getVelreviaMatchcastContentStartGradientGradientColor1;
		static Delegate? cb_getVelreviaMatchcastIconArrowNextDisabledBorder;
		IntPtr id_getVelreviaMatchcastIconArrowNextDisabledBorder;
		static Delegate? cb_getVelreviaMatchcastIconArrowNextEnabledBorder;
		IntPtr id_getVelreviaMatchcastIconArrowNextEnabledBorder;
		static Delegate? cb_getVelreviaMatchcastIndicatorSelectedColor;
		IntPtr id_getVelreviaMatchcastIndicatorSelectedColor;
		static Delegate? cb_getVelreviaMatchcastIndicatorUnselectedColor;
		IntPtr id_getVelreviaMatchcastIndicatorUnselectedColor;
		static Delegate? cb_getVelreviaMatchcastMainViewBkgSelected;
		IntPtr id_getVelreviaMatchcastMainViewBkgSelected;
		static Delegate? cb_getVelreviaMatchcastMainViewBkgSelectedBorder;
		IntPtr id_getVelreviaMatchcastMainViewBkgSelectedBorder;
		static Delegate? cb_getVelreviaMatchcastMainViewBkgUnselected;
		IntPtr id_getVelreviaMatchcastMainViewBkgUnselected;
		static Delegate? cb_getVelreviaMatchcastMainViewBkgUnselectedBorder;
		IntPtr id_getVelreviaMatchcastMainViewBkgUnselectedBorder;
		/// <summary>
		/// Per-instance method ID slots for the matchcast main-view and multiangle getters. Each
		/// starts at zero.
		/// </summary>
		IntPtr id_getVelreviaMatchcastMainViewSelected;
		IntPtr id_getVelreviaMatchcastMainViewUnselected;
		IntPtr id_getVelreviaMatchcastSelectedStreamBorder;
		IntPtr id_getVelreviaMatchcastStreamName;
		IntPtr id_getVelreviaMatchcastTitle;
		IntPtr id_getVelreviaMultiangleClipButtonBg;
		IntPtr id_getVelreviaMultiangleClipButtonTitle;
		IntPtr id_getVelreviaMultiangleClipCameraTitle;
		IntPtr id_getVelreviaMultiangleClipEventTitle;
		IntPtr id_getVelreviaMultiangleClipItemSelectedBorder;
		IntPtr id_getVelreviaMultiangleClipItemTitle;
		IntPtr id_getVelreviaMultiangleClipTitle;
		IntPtr id_getVelreviaMultiangleEventClipsCount;
		IntPtr id_getVelreviaMultiangleEventClipsTitle;
		IntPtr id_getVelreviaMultiangleEventMinute;
		IntPtr id_getVelreviaMultiangleEventName;
		IntPtr id_getVelreviaMultiangleEventTitle;
		IntPtr id_getVelreviaMultiangleTitle;
		IntPtr id_getVelreviaPagerIndicatorSelected;
		IntPtr id_getVelreviaPagerIndicatorUnselected;
		/// <summary>
		/// Static delegate slot and per-instance method ID pair for the player popup title color,
		/// in the same form as the pairs above.
		/// </summary>
		static Delegate? cb_getVelreviaPlayerPopupTitle;
		IntPtr id_getVelreviaPlayerPopupTitle;
		static Delegate? cb_getVelreviaPopupBkg;
		IntPtr id_getVelreviaPopupBkg;
		static Delegate? cb_getVelreviaSettingsBkg;
		IntPtr id_getVelreviaSettingsBkg;
		static Delegate? cb_getVelreviaSettingsItemSelectedValue;
		IntPtr id_getVelreviaSettingsItemSelectedValue;
		static Delegate? cb_getVelreviaSettingsItemTitle;
		IntPtr id_getVelreviaSettingsItemTitle;
		static Delegate? cb_getVelreviaSettingsItemTutorialBkg;
		IntPtr id_getVelreviaSettingsItemTutorialBkg;
		static Delegate? cb_getVelreviaSettingsItemTutorialBkgBorder;
		IntPtr id_getVelreviaSettingsItemTutorialBkgBorder;
		static Delegate? cb_getVelreviaSettingsItemTutorialTitle;
		IntPtr id_getVelreviaSettingsItemTutorialTitle;
		static Delegate? cb_getVelreviaSettingsSecondaryItemTitleSelected;
		IntPtr id_getVelreviaSettingsSecondaryItemTitleSelected;
		static Delegate? cb_getVelreviaSettingsSecondaryItemTitleUnselected;
		IntPtr id_getVelreviaSettingsSecondaryItemTitleUnselected;
		static Delegate? cb_getVelreviaStatsBackground;
		IntPtr id_getVelreviaStatsBackground;
		static Delegate? cb_getVelreviaStatsBottomFadeOverlayGradientColor0;
		IntPtr id_getVelreviaStatsBottomFadeOverlayGradientColor0;
		static Delegate? cb_getVelreviaStatsBottomFadeOverlayGradientColor1;
		IntPtr id_getVelreviaStatsBottomFadeOverlayGradientColor1;
		/// <summary>
		/// Pairs for the football game statistics colors, laid out like the earlier cb_ and id_
		/// pairs.
		/// </summary>
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemPossessionValue;
		IntPtr id_getVelreviaStatsFootballGamestatsItemPossessionValue;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent;
		IntPtr id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemTitle;
		IntPtr id_getVelreviaStatsFootballGamestatsItemTitle;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemTitleDivider;
		IntPtr id_getVelreviaStatsFootballGamestatsItemTitleDivider;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemValue;
		IntPtr id_getVelreviaStatsFootballGamestatsItemValue;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueDivider;
		IntPtr id_getVelreviaStatsFootballGamestatsItemValueDivider;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle;
		IntPtr id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue;
		IntPtr id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle;
		IntPtr id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle;
		static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue;
		IntPtr id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue;
		static Delegate? cb_getVelreviaStatsFootballGamestatsScore;
		IntPtr id_getVelreviaStatsFootballGamestatsScore;
		static Delegate? cb_getVelreviaStatsFootballGamestatsScoreDash;
		IntPtr id_getVelreviaStatsFootballGamestatsScoreDash;
		static Delegate? cb_getVelreviaStatsFootballGamestatsSeparator;
		IntPtr id_getVelreviaStatsFootballGamestatsSeparator;
		static Delegate? cb_getVelreviaStatsFootballGamestatsTeamName;
		IntPtr id_getVelreviaStatsFootballGamestatsTeamName;
		static Delegate? cb_getVelreviaStatsFootballGamestatsTeamPlaceholder;
		IntPtr id_getVelreviaStatsFootballGamestatsTeamPlaceholder;
		static Delegate? cb_getVelreviaStatsFootballLatestresultsDate;
		IntPtr id_getVelreviaStatsFootballLatestresultsDate;
		static Delegate? cb_getVelreviaStatsFootballLatestresultsScore;
		IntPtr id_getVelreviaStatsFootballLatestresultsScore;
		static Delegate? cb_getVelreviaStatsFootballLatestresultsScoreDash;
		IntPtr id_getVelreviaStatsFootballLatestresultsScoreDash;
		static Delegate? cb_getVelreviaStatsFootballLatestresultsSeparator;
		IntPtr id_getVelreviaStatsFootballLatestresultsSeparator;
		static Delegate? cb_getVelreviaStatsFootballLatestresultsTeamName;
		IntPtr id_getVelreviaStatsFootballLatestresultsTeamName;
		static Delegate? cb_getVelreviaStatsFootballLatestresultsTeamPlaceholder;
		IntPtr id_getVelreviaStatsFootballLatestresultsTeamPlaceholder;
		static Delegate? cb_getVelreviaStatsFootballLineupsFieldPlayerItemBkg;
		IntPtr id_getVelreviaStatsFootballLineupsFieldPlayerItemBkg;
		static Delegate? cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra;
		IntPtr id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra;
		static Delegate? cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt;
		/// <summary>
		/// Static delegate slots for lineup and standings colors. Like every cb_ field, these start
		/// as null.
		/// </summary>
		static Delegate? cb_getVelreviaStatsFootballLineupsIconRedCard;
		static Delegate? cb_getVelreviaStatsFootballLineupsIconSubsIn;
		static Delegate? cb_getVelreviaStatsFootballLineupsIconSubsOut;
		static Delegate? cb_getVelreviaStatsFootballLineupsIconYellowCard;
		static Delegate? cb_getVelreviaStatsFootballLineupsInfoTeamPlaceholder;
		static Delegate? cb_getVelreviaStatsFootballLineupsInfoTitle;
		static Delegate? cb_getVelreviaStatsFootballLineupsInfoValue;
		static Delegate? cb_getVelreviaStatsFootballLineupsPlayerItemExtra;
		static Delegate? cb_getVelreviaStatsFootballLineupsPlayerItemName;
		static Delegate? cb_getVelreviaStatsFootballLineupsPlayerItemShirt;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemRank;
		/// <summary>
		/// Per-instance method ID slots for the standings colors, starting at zero.
		/// </summary>
		IntPtr id_getVelreviaStatsFootballStandingsItemRank;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemTeamNameSelected;
		IntPtr id_getVelreviaStatsFootballStandingsItemTeamNameSelected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected;
		IntPtr id_getVelreviaStatsFootballStandingsItemTeamNameUnselected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemTeamPlaceholder;
		IntPtr id_getVelreviaStatsFootballStandingsItemTeamPlaceholder;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemValuePointsSelected;
		IntPtr id_getVelreviaStatsFootballStandingsItemValuePointsSelected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected;
		IntPtr id_getVelreviaStatsFootballStandingsItemValuePointsUnselected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemValueSelected;
		IntPtr id_getVelreviaStatsFootballStandingsItemValueSelected;
		static Delegate? cb_getVelreviaStatsFootballStandingsItemValueUnselected;
		IntPtr id_getVelreviaStatsFootballStandingsItemValueUnselected;
		static Delegate? cb_getVelreviaStatsFootballStandingsLegendGroupPoints;
		IntPtr id_getVelreviaStatsFootballStandingsLegendGroupPoints;
		static Delegate? cb_getVelreviaStatsFootballStandingsLegendGroupValue;
		IntPtr id_getVelreviaStatsFootballStandingsLegendGroupValue;
		static Delegate? cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg;
		IntPtr id_getVelreviaStatsFootballStandingsLegendKnockoutAgg;
		static Delegate? cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg;
		IntPtr id_getVelreviaStatsFootballStandingsLegendKnockoutLeg;
		static Delegate? cb_getVelreviaStatsFootballStandingsRoundName;
		IntPtr id_getVelreviaStatsFootballStandingsRoundName;
		/// <summary>
		/// Pairs for the stats tab, team selector and no-data colors, in the same static-delegate
		/// and per-instance-ID form.
		/// </summary>
		static Delegate? cb_getVelreviaStatsNoData;
		IntPtr id_getVelreviaStatsNoData;
		static Delegate? cb_getVelreviaStatsTabSecondaryTextSelected;
		IntPtr id_getVelreviaStatsTabSecondaryTextSelected;
		static Delegate? cb_getVelreviaStatsTabSecondaryTextUnselected;
		IntPtr id_getVelreviaStatsTabSecondaryTextUnselected;
		static Delegate? cb_getVelreviaStatsTabSelectedUnderline;
		IntPtr id_getVelreviaStatsTabSelectedUnderline;
		static Delegate? cb_getVelreviaStatsTabTextSelected;
		IntPtr id_getVelreviaStatsTabTextSelected;
		static Delegate? cb_getVelreviaStatsTabTextUnselected;
		IntPtr id_getVelreviaStatsTabTextUnselected;
		static Delegate? cb_getVelreviaStatsTabbarDivider;
		IntPtr id_getVelreviaStatsTabbarDivider;
		static Delegate? cb_getVelreviaStatsTeamPlaceholderColor;
		IntPtr id_getVelreviaStatsTeamPlaceholderColor;
		static Delegate? cb_getVelreviaStatsTeamSelectorBkgSelected;
		IntPtr id_getVelreviaStatsTeamSelectorBkgSelected;
		static Delegate? cb_getVelreviaStatsTeamSelectorBkgUnselected;
		IntPtr id_getVelreviaStatsTeamSelectorBkgUnselected;
		static Delegate? cb_getVelreviaStatsTeamSelectorTextSelected;
		IntPtr id_getVelreviaStatsTeamSelectorTextSelected;
		static Delegate? cb_getVelreviaStatsTeamSelectorTextUnselected;
		IntPtr id_getVelreviaStatsTeamSelectorTextUnselected;
		/// <summary>
		/// Pairs for the tutorial colors, the last group of slots in the class.
		/// </summary>
		static Delegate? cb_getVelreviaTutorialBkg;
		IntPtr id_getVelreviaTutorialBkg;
		static Delegate? cb_getVelreviaTutorialButtonBkg;
		IntPtr id_getVelreviaTutorialButtonBkg;
		static Delegate? cb_getVelreviaTutorialButtonTitle;
		IntPtr id_getVelreviaTutorialButtonTitle;
		static Delegate? cb_getVelreviaTutorialHint;
		IntPtr id_getVelreviaTutorialHint;
		static Delegate? cb_getVelreviaTutorialSkip;
		IntPtr id_getVelreviaTutorialSkip;
		static Delegate? cb_getVelreviaTutorialTitle;
		IntPtr id_getVelreviaTutorialTitle;

		/// <summary>
		/// Returns the shared static peer-member metadata, which is also where java_class_ref and
		/// ThresholdType get their values. The attributes hide this member from the debugger and
		/// from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the runtime class of the wrapped object. The value is only meaningful
		/// between construction and Dispose, since Dispose resets class_ref to zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed peer type recorded in the shared peer members, so every instance
		/// reports the same type here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
