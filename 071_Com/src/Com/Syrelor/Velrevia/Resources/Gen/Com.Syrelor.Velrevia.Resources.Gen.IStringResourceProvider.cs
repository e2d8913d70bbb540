/*
 * Exposes the Java type com/syrelor/velrevia/resources/gen/StringResourceProvider to C# as an
 * interface whose 78 read-only properties and one method each return a StringKMM from the
 * Com.Syrelor.Resources.Entity namespace. Each member carries a Register attribute. That attribute
 * ties the member to a Java method by name and JNI descriptor, and names a handler on
 * IStringResourceProviderInvoker in the VelreVia.Shared.Bindings assembly. When a C# caller reads
 * a property, the call goes through that invoker to the Java object behind the peer handle that
 * IJavaPeerable supplies. The Java result comes back as StringKMM. All of these links are plain
 * strings matched at runtime, so the compiler checks none of them.
 */
using System;
using Android.Runtime;
using Com.Syrelor.Resources.Entity;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Resources.Gen {
	/// <summary>
	/// The three arguments are the Java type as a slash-separated JNI path, an empty signature
	/// string and the invoker type. When Java hands C# a StringResourceProvider whose class has no
	/// managed counterpart, the runtime wraps it in IStringResourceProviderInvoker, so that type
	/// name must resolve. The interface extends IJavaObject and IJavaPeerable, so a C# class that
	/// implements it must also be a Java peer. Such a class has to supply all 79 members, since
	/// none has a default body.
	/// </summary>
	[Register ("com/syrelor/velrevia/resources/gen/StringResourceProvider", "", "Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker")]
	public interface IStringResourceProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Each property getter is bound by its JNI name and the descriptor
		/// "()Lcom/syrelor/resources/entity/StringKMM;", a call with no arguments that returns a
		/// StringKMM. The C# property name can change freely, but the quoted Java name must stay
		/// exactly as the Java getter is spelled. The connector names a handler on the invoker in
		/// the VelreVia.Shared.Bindings assembly, and that handler must exist under the same name.
		/// </summary>
		StringKMM VelreviaControllerSeekLive {
			// The attribute sits on the get accessor, not on the property, because the accessor is
			// the method that corresponds to the Java getter. There is no set accessor, so no Java
			// setter is bound and C# callers can only read the value.
			[Register ("getVelreviaControllerSeekLive", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaControllerSeekLiveHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Every connector follows one pattern: "Get", then the Java name with its first letter
		/// raised, then "Handler". For example, getVelreviaErrorClose gives GetVelreviaErrorClose
		/// and then GetGetVelreviaErrorCloseHandler, which is why each connector starts with
		/// GetGet. The part after the colon is the handler's type, a comma, and the assembly that
		/// holds it.
		/// </summary>
		StringKMM VelreviaErrorClose {
			[Register ("getVelreviaErrorClose", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaErrorCloseHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// The C# property name is the Java getter name with its get prefix dropped, so
		/// getVelreviaErrorRetry surfaces as VelreviaErrorRetry. Only the attribute links the two
		/// names, and nothing compares them at runtime.
		/// </summary>
		StringKMM VelreviaErrorRetry {
			[Register ("getVelreviaErrorRetry", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaErrorRetryHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// In the descriptor, the empty parentheses are the argument list and the rest is the
		/// return type. That return type is an L, the class path with slashes, and a closing
		/// semicolon, which together mark an object of class
		/// com.syrelor.resources.entity.StringKMM.
		/// </summary>
		StringKMM VelreviaErrorScreenNoConnection {
			[Register ("getVelreviaErrorScreenNoConnection", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaErrorScreenNoConnectionHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaErrorScreenServiceUnavailable {
			[Register ("getVelreviaErrorScreenServiceUnavailable", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaErrorScreenServiceUnavailableHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// The descriptor's package path com/syrelor/resources/entity lines up with the using
		/// directive for Com.Syrelor.Resources.Entity, which supplies the C# StringKMM type. If the
		/// Java class moves or is renamed, all 79 descriptors and that using directive have to
		/// change together.
		/// </summary>
		StringKMM VelreviaFilterConfirm {
			[Register ("getVelreviaFilterConfirm", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaFilterConfirmHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaFilterMarkersTitle {
			[Register ("getVelreviaFilterMarkersTitle", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaFilterMarkersTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaFilterTypeAll {
			[Register ("getVelreviaFilterTypeAll", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaFilterTypeAllHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// JNI finds a method by name and descriptor together, so this descriptor matches only a
		/// Java getter whose declared return type is exactly StringKMM. A getter of the same name
		/// that returns a String or another class is not found.
		/// </summary>
		StringKMM VelreviaMatchcastMainView {
			[Register ("getVelreviaMatchcastMainView", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMatchcastMainViewHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaMatchcastTitle {
			[Register ("getVelreviaMatchcastTitle", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMatchcastTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// The getters are sorted by Java name, from getVelreviaControllerSeekLive to
		/// getVelreviaTutorialTutorialAvailableInSettings. Order has no effect on binding, since
		/// each member is found by its name, so a new entry can go wherever it keeps the list
		/// sorted.
		/// </summary>
		StringKMM VelreviaMultiangleBackToGame {
			[Register ("getVelreviaMultiangleBackToGame", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMultiangleBackToGameHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaMultiangleEventTitle {
			[Register ("getVelreviaMultiangleEventTitle", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMultiangleEventTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Adding a value takes four parts kept in step. They are the Java getter on
		/// StringResourceProvider, a property here whose Register names it with this same
		/// descriptor, a matching handler on IStringResourceProviderInvoker, and a body in every C#
		/// class that implements this interface. Until that body is added, such a class does not
		/// compile.
		/// </summary>
		StringKMM VelreviaMultiangleListOfClips {
			[Register ("getVelreviaMultiangleListOfClips", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMultiangleListOfClipsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaMultiangleNextClip {
			[Register ("getVelreviaMultiangleNextClip", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMultiangleNextClipHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaMultiangleTitle {
			[Register ("getVelreviaMultiangleTitle", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMultiangleTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Every connector names VelreVia.Shared.Bindings after the comma, so if the invoker type
		/// moves to another assembly, each of the 79 connector strings has to change with it.
		/// </summary>
		StringKMM VelreviaMulticamMainView {
			[Register ("getVelreviaMulticamMainView", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMulticamMainViewHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaMulticamTitle {
			[Register ("getVelreviaMulticamTitle", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMulticamTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// The Java name appears twice in each attribute, once as the first argument and once
		/// inside the handler name. A rename on the Java side therefore means editing both strings:
		/// here getVelreviaPlaceholderDefaultMessage and
		/// GetGetVelreviaPlaceholderDefaultMessageHandler move together.
		/// </summary>
		StringKMM VelreviaPlaceholderDefaultMessage {
			[Register ("getVelreviaPlaceholderDefaultMessage", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaPlaceholderDefaultMessageHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaPlaybackErrorDefaultMessage {
			[Register ("getVelreviaPlaybackErrorDefaultMessage", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaPlaybackErrorDefaultMessageHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaSelectPeriodTitle {
			[Register ("getVelreviaSelectPeriodTitle", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSelectPeriodTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Each read of a property is a call through JNI to the Java object rather than a field
		/// read, so code that uses the same value many times can read it once into a local.
		/// </summary>
		StringKMM VelreviaSettingsAudioLanguage {
			[Register ("getVelreviaSettingsAudioLanguage", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSettingsAudioLanguageHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaSettingsHelp {
			[Register ("getVelreviaSettingsHelp", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSettingsHelpHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// These getters return a StringKMM object, not a C# string. Nothing in this interface
		/// turns it into text, so any conversion happens in the code that receives it.
		/// </summary>
		StringKMM VelreviaSettingsSpeedNormal {
			[Register ("getVelreviaSettingsSpeedNormal", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSettingsSpeedNormalHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaSettingsTutorial {
			[Register ("getVelreviaSettingsTutorial", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSettingsTutorialHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaSettingsVideoQuality {
			[Register ("getVelreviaSettingsVideoQuality", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSettingsVideoQualityHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaSettingsVideoQualityAuto {
			[Register ("getVelreviaSettingsVideoQualityAuto", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSettingsVideoQualityAutoHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaSettingsVideoSpeed {
			[Register ("getVelreviaSettingsVideoSpeed", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaSettingsVideoSpeedHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Java reaches a C# class that it holds as a StringResourceProvider through the handler
		/// each connector names. These handler names therefore matter for managed implementers as
		/// well as for C# callers of Java objects.
		/// </summary>
		StringKMM VelreviaStatsGameStatsCorners {
			[Register ("getVelreviaStatsGameStatsCorners", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsCornersHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsFouls {
			[Register ("getVelreviaStatsGameStatsFouls", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsFoulsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsFreeKicks {
			[Register ("getVelreviaStatsGameStatsFreeKicks", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsFreeKicksHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsOffsides {
			[Register ("getVelreviaStatsGameStatsOffsides", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsOffsidesHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsPossession {
			[Register ("getVelreviaStatsGameStatsPossession", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsPossessionHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsRedCards {
			[Register ("getVelreviaStatsGameStatsRedCards", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsRedCardsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsShotsOnTarget {
			[Register ("getVelreviaStatsGameStatsShotsOnTarget", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsShotsOnTargetHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsTotalShots {
			[Register ("getVelreviaStatsGameStatsTotalShots", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsTotalShotsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Names are matched as whole strings. So getVelreviaStatsGameStatsTotalShots and
		/// getVelreviaStatsGameStatsTotalShotsSuccess bind separately, each with its own handler,
		/// even though one name begins with the other.
		/// </summary>
		StringKMM VelreviaStatsGameStatsTotalShotsSuccess {
			[Register ("getVelreviaStatsGameStatsTotalShotsSuccess", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsTotalShotsSuccessHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsGameStatsYellowCards {
			[Register ("getVelreviaStatsGameStatsYellowCards", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsGameStatsYellowCardsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsLineupsCoach {
			[Register ("getVelreviaStatsLineupsCoach", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsLineupsCoachHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsLineupsStartup {
			[Register ("getVelreviaStatsLineupsStartup", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsLineupsStartupHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsLineupsSubstitutes {
			[Register ("getVelreviaStatsLineupsSubstitutes", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsLineupsSubstitutesHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsLineupsTactic {
			[Register ("getVelreviaStatsLineupsTactic", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsLineupsTacticHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsNoData {
			[Register ("getVelreviaStatsNoData", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsNoDataHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTabGameStats {
			[Register ("getVelreviaStatsTabGameStats", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTabGameStatsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTabLatestResults {
			[Register ("getVelreviaStatsTabLatestResults", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTabLatestResultsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTabLineups {
			[Register ("getVelreviaStatsTabLineups", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTabLineupsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// A typo in any of these quoted strings still compiles. It affects only that one member,
		/// and it shows up only at runtime, not at build time.
		/// </summary>
		StringKMM VelreviaStatsTabTable {
			[Register ("getVelreviaStatsTabTable", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTabTableHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableFinal {
			[Register ("getVelreviaStatsTableFinal", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableFinalHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableGroup {
			[Register ("getVelreviaStatsTableGroup", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableGroupHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableGroupLegendDraws {
			[Register ("getVelreviaStatsTableGroupLegendDraws", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableGroupLegendDrawsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableGroupLegendGamesPlayed {
			[Register ("getVelreviaStatsTableGroupLegendGamesPlayed", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableGroupLegendGamesPlayedHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableGroupLegendLoses {
			[Register ("getVelreviaStatsTableGroupLegendLoses", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableGroupLegendLosesHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableGroupLegendPoints {
			[Register ("getVelreviaStatsTableGroupLegendPoints", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableGroupLegendPointsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableGroupLegendWins {
			[Register ("getVelreviaStatsTableGroupLegendWins", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableGroupLegendWinsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableGroupStage {
			[Register ("getVelreviaStatsTableGroupStage", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableGroupStageHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableKnockoutLegendAggregate {
			[Register ("getVelreviaStatsTableKnockoutLegendAggregate", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableKnockoutLegendAggregateHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableKnockoutLegendFirstLeg {
			[Register ("getVelreviaStatsTableKnockoutLegendFirstLeg", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableKnockoutLegendFirstLegHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableKnockoutLegendSecondLeg {
			[Register ("getVelreviaStatsTableKnockoutLegendSecondLeg", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableKnockoutLegendSecondLegHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableKnockoutStage {
			[Register ("getVelreviaStatsTableKnockoutStage", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableKnockoutStageHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableQuarterFinal {
			[Register ("getVelreviaStatsTableQuarterFinal", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableQuarterFinalHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Digits in a Java name carry through unchanged: getVelreviaStatsTableRoundOf16 gives
		/// VelreviaStatsTableRoundOf16 in C# and GetGetVelreviaStatsTableRoundOf16Handler as the
		/// connector.
		/// </summary>
		StringKMM VelreviaStatsTableRoundOf16 {
			[Register ("getVelreviaStatsTableRoundOf16", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableRoundOf16Handler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaStatsTableSemiFinal {
			[Register ("getVelreviaStatsTableSemiFinal", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaStatsTableSemiFinalHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTimewheelAction {
			[Register ("getVelreviaTimewheelAction", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTimewheelActionHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTimewheelFilter {
			[Register ("getVelreviaTimewheelFilter", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTimewheelFilterHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTimewheelPeriod {
			[Register ("getVelreviaTimewheelPeriod", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTimewheelPeriodHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialNext {
			[Register ("getVelreviaTutorialNext", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialNextHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitleFilters {
			[Register ("getVelreviaTutorialPageTitleFilters", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleFiltersHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitleIntro {
			[Register ("getVelreviaTutorialPageTitleIntro", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleIntroHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitleLiveRewind {
			[Register ("getVelreviaTutorialPageTitleLiveRewind", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleLiveRewindHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitleMatchcast {
			[Register ("getVelreviaTutorialPageTitleMatchcast", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleMatchcastHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Every getter here shares one descriptor, so only the Java name tells them apart. Two C#
		/// properties registered with the same Java name would both call that one Java getter.
		/// </summary>
		StringKMM VelreviaTutorialPageTitleMulticam {
			[Register ("getVelreviaTutorialPageTitleMulticam", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleMulticamHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitlePeriods {
			[Register ("getVelreviaTutorialPageTitlePeriods", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitlePeriodsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitleStats {
			[Register ("getVelreviaTutorialPageTitleStats", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleStatsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitleTimeWheel {
			[Register ("getVelreviaTutorialPageTitleTimeWheel", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleTimeWheelHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPageTitleVodRewind {
			[Register ("getVelreviaTutorialPageTitleVodRewind", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPageTitleVodRewindHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialPrev {
			[Register ("getVelreviaTutorialPrev", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialPrevHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialSkip {
			[Register ("getVelreviaTutorialSkip", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialSkipHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		StringKMM VelreviaTutorialStart {
			[Register ("getVelreviaTutorialStart", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialStartHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// Unlike the getters, the method below keeps a Get prefix in C#, because
		/// getVelreviaMultiangleNumberOfClips with its first letter raised gives
		/// GetVelreviaMultiangleNumberOfClips. Its connector adds an underscore and then the
		/// parameter part of its descriptor, with each slash and the semicolon turned into
		/// underscores. So Lcom/syrelor/resources/entity/StringKMM; becomes
		/// _Lcom_syrelor_resources_entity_StringKMM_ ahead of Handler.
		/// </summary>
		StringKMM VelreviaTutorialTutorialAvailableInSettings {
			// This last getter uses the same empty-argument descriptor as the rest. The method
			// below takes p0, a name that plays no part in binding, since JNI matches arguments by
			// position and type alone.
			[Register ("getVelreviaTutorialTutorialAvailableInSettings", "()Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaTutorialTutorialAvailableInSettingsHandler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// This is the only member that is a method rather than a property getter, because the Java
		/// side takes a StringKMM argument. The JNI descriptor
		/// "(Lcom/syrelor/resources/entity/StringKMM;)Lcom/syrelor/resources/entity/StringKMM;"
		/// must list exactly one StringKMM parameter and a StringKMM return. If the C# parameter
		/// list changes without the descriptor, the Java method is not found at runtime. The
		/// connector name encodes the parameter type in its suffix, so the invoker must expose a
		/// handler with that exact name.
		/// </summary>
		[Register ("getVelreviaMultiangleNumberOfClips", "(Lcom/syrelor/resources/entity/StringKMM;)Lcom/syrelor/resources/entity/StringKMM;", "GetGetVelreviaMultiangleNumberOfClips_Lcom_syrelor_resources_entity_StringKMM_Handler:Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProviderInvoker, VelreVia.Shared.Bindings")]
		StringKMM GetVelreviaMultiangleNumberOfClips (StringKMM p0);
	}
}
