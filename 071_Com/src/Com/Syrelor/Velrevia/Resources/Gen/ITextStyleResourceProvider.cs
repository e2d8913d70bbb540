/*
 * Declares the managed face of a Java interface whose members are all no-argument getters, each
 * returning a nullable TextStyleKMM style object. Managed code reads a style by reading a
 * property. When the object was created in Java, the read goes through the invoker type named in
 * the type's registration attribute. That invoker calls the Java getter named in the property's
 * Register attribute. In the other direction, a managed class that implements the interface is
 * exposed to Java, and each connector's handler routes a Java call to the managed getter. The
 * interface holds no state and needs no order of calls, so each property read stands alone.
 */
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Resources.Gen {
	/// <summary>
	/// The first argument is the Java interface name in JNI form, with slashes in place of dots,
	/// and it must match the Java type exactly or the mapping is lost. The third argument names the
	/// invoker class. An interface cannot be instantiated, so when Java hands managed code an
	/// object known only by this interface, the runtime wraps the Java reference in that invoker.
	/// Renaming or moving the invoker means updating this string and every connector below, because
	/// the compiler does not check any of them.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/resources/gen/TextStyleResourceProvider", "", "Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker")]
	public interface ITextStyleResourceProvider : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The return type is marked nullable because a Java reference carries no non-null
		/// guarantee across JNI. Callers must check for null before using any style read from this
		/// interface. Each member is get-only, matching a Java getter with no setter, so nothing
		/// here can change a style. The Register attribute sits on the get accessor rather than on
		/// the property, because the accessor is the method that maps to the Java getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerSeekbarProgress {
			// The Register arguments are, in order: the Java method name, the JNI signature, and
			// the connector. "()Lcom/syrelor/resources/entity/TextStyleKMM;" means the method
			// takes no arguments and returns a reference to that class. The connector
			// "Handler:Type, Assembly" names a static method on the invoker in the
			// VelreVia.Shared.Bindings assembly. A managed subclass needs that method to route
			// Java calls to its override.
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarProgress", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerSeekbarProgressHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This getter is a separate Java method from the one above, with its own name and its own
		/// connector handler. Nothing in this interface derives one value from the other, so a
		/// caller that needs both styles must read both properties and check each for null.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerSeekbarProgressLive {
			// The naming pattern holds for every member. The Java name
			// getVelreviaControllerSeekbarProgressLive has its "get" prefix dropped to form the C#
			// property name. The connector is "Get" plus the Java name with its first letter
			// raised, plus "Handler", which gives
			// GetGetVelreviaControllerSeekbarProgressLiveHandler. Keep the same pattern when
			// adding a member, so the connector names the handler that exists on the invoker.
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarProgressLive", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerSeekbarProgressLiveHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Renaming the C# property does not affect JNI, because the lookup uses the strings in the
		/// Register attribute and not the property name. It does break managed callers, and it
		/// breaks every class that implements this interface.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelCutoff {
			// JNI looks up methods by exact, case-sensitive name and signature. The string
			// "getVelreviaControllerTimewheelCutoff" must therefore match the Java getter
			// character for character. If it does not, resolving the method fails with a
			// NoSuchMethodError when it is first called.
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelCutoff", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerTimewheelCutoffHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Declaration order has no effect on binding, since each getter is resolved by its own
		/// name and signature. Members are kept in alphabetical order by name, so a new member can
		/// go in its sorted place without changing behavior.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelInfoAreaTeam {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelInfoAreaTeam", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerTimewheelInfoAreaTeamHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The return type and the signature string must agree. If the Java getter ever returns a
		/// different class, both the C# type here and the "L...;" part of the signature must change
		/// together, or the JNI lookup will not find the method.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelLivebarText {
			// This connector, like the others, resolves the handler by name at runtime from the
			// type and assembly given after the colon and comma. A typo compiles without error and
			// only shows up when the runtime registers a managed implementation.
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelLivebarText", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerTimewheelLivebarTextHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// All connectors in this file point at the same invoker type and assembly. A change to
		/// either has to be applied to every connector string, not just this one.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelMarkerFilterText {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelMarkerFilterText", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerTimewheelMarkerFilterTextHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The compiler gives this style no default value. Any class implementing the interface
		/// must supply this getter, returning either a style or null, and so must supply every
		/// other member.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelPeriodSelectorText {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelPeriodSelectorText", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerTimewheelPeriodSelectorTextHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Reading this property on an invoker-backed object crosses JNI each time. The interface
		/// declares no caching, so callers that read the same style repeatedly in a tight loop pay
		/// that cost on every read unless they keep the result themselves.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelProgress {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelProgress", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaControllerTimewheelProgressHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The close and retry buttons have separate getters, so they can carry different styles. A
		/// caller must not reuse one result for the other, because the two may differ or either may
		/// be null.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaErrorButtonCloseText {
			[global::Android.Runtime.Register ("getVelreviaErrorButtonCloseText", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaErrorButtonCloseTextHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The retry style comes from its own Java getter. Null here says nothing about whether the
		/// close style above or the text style below is null.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaErrorButtonRetryText {
			[global::Android.Runtime.Register ("getVelreviaErrorButtonRetryText", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaErrorButtonRetryTextHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The error text style is independent of the two button styles. Each of the three is
		/// resolved and returned on its own.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaErrorText {
			[global::Android.Runtime.Register ("getVelreviaErrorText", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaErrorTextHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Selected and unselected states come as two separate getters rather than one getter with
		/// a state argument. A caller switching an item's state must read the matching property
		/// each time the state changes.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaFilterItemTitleSelected {
			[global::Android.Runtime.Register ("getVelreviaFilterItemTitleSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaFilterItemTitleSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected half of the pair above. Because every getter takes no arguments,
		/// adding a third state would mean a new member with its own Java name, signature and
		/// connector.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaFilterItemTitleUnselected {
			[global::Android.Runtime.Register ("getVelreviaFilterItemTitleUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaFilterItemTitleUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This style has no selected or unselected split, so a caller uses the same result
		/// whatever state the confirm element is in.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMarkerFilterConfirm {
			[global::Android.Runtime.Register ("getVelreviaMarkerFilterConfirm", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMarkerFilterConfirmHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is one of a run of getters sharing a name prefix. The grouping exists only in the
		/// names, and no shared type or nested interface ties these members together.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastCameraName {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraName", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMatchcastCameraNameHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is paired with the unselected getter below in the same selected and unselected
		/// scheme as the filter items. Each half is a separate JNI method.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastMainViewSelected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMatchcastMainViewSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected counterpart. The same null check applies as for the selected
		/// variant.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastMainViewUnselected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMatchcastMainViewUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The stream name and the camera name above have distinct getters, so they can be styled
		/// apart. Neither falls back to the other in this interface.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastStreamName {
			[global::Android.Runtime.Register ("getVelreviaMatchcastStreamName", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMatchcastStreamNameHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The title style is returned like every other member. Nothing here reads or formats the
		/// title text itself.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastTitle {
			[global::Android.Runtime.Register ("getVelreviaMatchcastTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMatchcastTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The multi-angle clip getters here split the button, camera, event, item and clip titles
		/// into separate styles. Each one can be null on its own.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipButtonTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipButtonTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleClipButtonTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is a separate getter from the stream camera name style earlier in the file. The two
		/// share no code here and need not match.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipCameraTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipCameraTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleClipCameraTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The event title inside a clip is kept apart from the event title further down. Callers
		/// must pick the member that matches where the text is drawn.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipEventTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipEventTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleClipEventTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is an ordinary nullable getter with its own Java method. It follows the same naming
		/// and connector pattern as every other member.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipItemTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipItemTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleClipItemTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This clip title style is distinct from the button, camera, event and item title styles
		/// around it. Each comes from its own Java getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleClipTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Despite the word "Count" in its name, this returns a TextStyleKMM like every other
		/// member. It carries no number, and the count text must come from elsewhere.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventClipsCount {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventClipsCount", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleEventClipsCountHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The clips title has its own style, separate from the count style above. A caller drawing
		/// both reads two properties.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventClipsTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventClipsTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleEventClipsTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// As with the count, "Minute" names the text being styled, but the value returned is only
		/// a style and carries no time.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventMinute {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventMinute", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleEventMinuteHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The event name and event title are separate getters. Using one result for both would
		/// drop any difference the provider supplies.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventName {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventName", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleEventNameHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This event title getter is not the same Java method as the clip event title one earlier
		/// in the file.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleEventTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This top-level title style stands apart from the event and clip titles. Each of these
		/// getters maps to a different Java method name.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaMultiangleTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The popup title has a single style with no state variants. Callers apply the same result
		/// in every state.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaPlayerPopupTitle {
			[global::Android.Runtime.Register ("getVelreviaPlayerPopupTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaPlayerPopupTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The selected value in a settings item has its own style, separate from the item title
		/// that follows.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsItemSelectedValue {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemSelectedValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaSettingsItemSelectedValueHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This returns the settings item title style. If it is null, the caller must decide how to
		/// fall back, because the interface supplies no default.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsItemTitle {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaSettingsItemTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The tutorial entry in settings has its own title style, separate from the tutorial
		/// screen getters at the end of the file.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsItemTutorialTitle {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemTutorialTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaSettingsItemTutorialTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Secondary settings items use the same selected and unselected pair pattern as the filter
		/// items. The two styles are read independently.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsSecondaryItemTitleSelected {
			[global::Android.Runtime.Register ("getVelreviaSettingsSecondaryItemTitleSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaSettingsSecondaryItemTitleSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected half of the secondary item pair.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsSecondaryItemTitleUnselected {
			[global::Android.Runtime.Register ("getVelreviaSettingsSecondaryItemTitleUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaSettingsSecondaryItemTitleUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The possession value and its percent sign are two separate styles. A caller that draws
		/// them as one string cannot apply both, so it must split the text to use each style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemPossessionValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemPossessionValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemPossessionValueHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the percent-part style for the value above. Null here does not imply null there,
		/// or the other way round.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemPossessionValuePercent {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemPossessionValuePercent", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemPossessionValuePercentHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The game stats item title uses its own style, apart from the title divider that follows.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Dividers between titles have a dedicated style rather than reusing the title style. The
		/// same split is made for values further down.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemTitleDivider {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemTitleDivider", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemTitleDividerHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the item value style, which is separate from the divider style below and from
		/// the card and possession values.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the divider style for values, mirroring the title divider above, and it comes
		/// from a different Java getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueDivider {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueDivider", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueDividerHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Red and yellow card rows each split into title and value styles, giving four getters. A
		/// caller drawing one row reads the two for its card color.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueRedCardsTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueRedCardsTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueRedCardsTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the red card value style, paired with the red card title style above.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueRedCardsValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueRedCardsValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueRedCardsValueHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the yellow card title style, kept apart from the red card one so the two can
		/// differ.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueYellowCardsTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the yellow card value style, which completes the four card getters.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueYellowCardsValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueYellowCardsValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsValueHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The score and the dash between scores are styled separately here, as they are for latest
		/// results below. Those two pairs are different Java getters and may return different
		/// styles.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsScore {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsScore", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsScoreHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the dash style for the game stats score, which is not the same member as the
		/// latest results dash.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsScoreDash {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsScoreDash", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsScoreDashHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This team name style belongs to game stats. Latest results and standings each have their
		/// own team name getter later in the file.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsTeamName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsTeamName", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballGamestatsTeamNameHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This returns only the style for the date text. No date value or formatting passes
		/// through this interface.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsDate {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsDate", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLatestresultsDateHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the latest results score style, separate from the game stats score style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsScore {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsScore", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLatestresultsScoreHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the latest results dash, the counterpart to the game stats score dash.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsScoreDash {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsScoreDash", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLatestresultsScoreDashHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the latest results team name style, independent of the game stats and standings
		/// team name getters.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsTeamName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsTeamName", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLatestresultsTeamNameHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Players on the field view have extra and shirt styles that are separate from the list
		/// view player styles below.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsFieldPlayerItemExtra {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsFieldPlayerItemExtra", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLineupsFieldPlayerItemExtraHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the shirt style for the field view, not the same getter as the list view shirt
		/// style further down.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsFieldPlayerItemShirt {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsFieldPlayerItemShirt", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLineupsFieldPlayerItemShirtHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Lineup info splits into title and value styles, read as two properties.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsInfoTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsInfoTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLineupsInfoTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the lineup info value style, which pairs with the info title above.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsInfoValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsInfoValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLineupsInfoValueHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// List view player rows have extra, name and shirt styles. Only the list view has a
		/// separate name getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsPlayerItemExtra {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsPlayerItemExtra", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemExtraHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The player name style exists for the list view only. The field view getters above have
		/// no name member.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsPlayerItemName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsPlayerItemName", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemNameHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the list view shirt style, distinct from the field view shirt getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsPlayerItemShirt {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsPlayerItemShirt", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemShirtHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// For knockout losers, both aggregate and leg results have selected and unselected styles.
		/// The winner getters have no such split, so a caller uses one winner style in either
		/// state.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutAggLoserSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected aggregate loser style, the other half of the pair above.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the aggregate winner style, with a single getter and no state variant, unlike
		/// the loser styles around it.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutAggWinner {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutAggWinner", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggWinnerHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// These are the leg loser styles, which follow the same selected and unselected split as
		/// the aggregate loser styles.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutLegLoserSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected leg loser style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the leg winner style, again with no state split.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutLegWinner {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutLegWinner", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegWinnerHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Rank has one style with no selected variant. Callers apply the same result whatever the
		/// row's selection state.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemRank {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemRank", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemRankHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// In standings, the team name and both value getters come in selected and unselected
		/// pairs, so a row's selection state picks which of each pair to read.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemTeamNameSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemTeamNameSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemTeamNameSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected team name style in standings.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemTeamNameUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemTeamNameUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemTeamNameUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Points values have their own selected and unselected pair, separate from the general
		/// value pair below.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValuePointsSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValuePointsSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemValuePointsSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected points style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValuePointsUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValuePointsUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemValuePointsUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This general value pair is separate from the points pair above, so the points column can
		/// be styled differently.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValueSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValueSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemValueSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected general value style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValueUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValueUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsItemValueUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The legend has group points and group value styles, which mirror the points and general
		/// value split in the rows.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendGroupPoints {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendGroupPoints", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsLegendGroupPointsHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the legend group value style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendGroupValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendGroupValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsLegendGroupValueHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The knockout legend has aggregate and leg styles, matching the aggregate and leg split
		/// in the knockout row getters.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendKnockoutAgg {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendKnockoutAgg", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsLegendKnockoutAggHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the legend style for leg results.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendKnockoutLeg {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendKnockoutLeg", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsLegendKnockoutLegHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The round name style is a single getter with no state variants.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsRoundName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsRoundName", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsFootballStandingsRoundNameHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This empty-state text style is independent of every stats content getter, and it may
		/// itself be null.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsNoData {
			[global::Android.Runtime.Register ("getVelreviaStatsNoData", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsNoDataHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Tabs have primary and secondary text, each with selected and unselected styles, giving
		/// four getters in all.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabSecondaryTextSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabSecondaryTextSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsTabSecondaryTextSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected secondary tab text style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabSecondaryTextUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabSecondaryTextUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsTabSecondaryTextUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the selected primary tab text style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabTextSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabTextSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsTabTextSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected primary tab text style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabTextUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabTextUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsTabTextUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The team selector uses the same selected and unselected pair pattern as the tabs.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTeamSelectorTextSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsTeamSelectorTextSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsTeamSelectorTextSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the unselected team selector text style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTeamSelectorTextUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsTeamSelectorTextUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaStatsTeamSelectorTextUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The tutorial button title, hint, skip and title each have their own getter, separate
		/// from the settings tutorial title earlier in the file.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialButtonTitle {
			[global::Android.Runtime.Register ("getVelreviaTutorialButtonTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaTutorialButtonTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the hint style, which comes from its own Java getter and can be null on its own.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialHint {
			[global::Android.Runtime.Register ("getVelreviaTutorialHint", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaTutorialHintHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the skip style, which need not match the button title style.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialSkip {
			[global::Android.Runtime.Register ("getVelreviaTutorialSkip", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaTutorialSkipHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// A new member must follow the same pattern as the rest. It needs a nullable get-only
		/// property, a Register attribute with the exact Java name and signature, and a connector
		/// that names an existing handler on the invoker.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialTitle {
			[global::Android.Runtime.Register ("getVelreviaTutorialTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "GetGetVelreviaTutorialTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
	}
}
