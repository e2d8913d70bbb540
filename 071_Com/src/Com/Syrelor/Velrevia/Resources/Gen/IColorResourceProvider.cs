/*
 * Declares the managed view of a Java interface whose members are parameterless getters, each
 * returning one ColorKMM for a named UI element. The names group by prefix into controller,
 * seekbar, timewheel, error, filter, marker filter, matchcast, multiangle, pager, popup, settings,
 * stats and tutorial colors. The runtime uses the interface in two directions. A Java object typed
 * as this interface reaches C# through the invoker named on the type, and a managed class
 * implementing it is called from Java through the handler named on each getter. No state lives
 * here and no call order is required; every color comes from the implementation on the other side,
 * one getter at a time.
 */
namespace Com.Syrelor.Velrevia.Resources.Gen {
	/// <summary>
	/// The first argument is the Java interface's fully qualified name in JNI form, with slashes
	/// for dots, and must match it character for character; a mismatch still compiles but fails
	/// when the runtime looks the type up. The signature argument is empty because signatures apply
	/// to methods, not to types. The third argument names the invoker type that the runtime creates
	/// when a raw Java reference has to be returned as this interface, for example from a Java
	/// method declared to return ColorResourceProvider. Reads of these properties then go through
	/// JNI to that Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/resources/gen/ColorResourceProvider", "", "Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker")]
	public interface IColorResourceProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The property name is the Java getter name with its leading get dropped, so
		/// getVelreviaAccentColor becomes VelreviaAccentColor; the runtime matches the Java name,
		/// not the C# one. Only a get accessor is declared, to match a Java getter with no setter,
		/// so a set added here would have nothing to register against. The C# type ColorKMM and the
		/// class in the return descriptor, com/syrelor/resources/entity/ColorKMM, have to keep
		/// naming the same bound class.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaAccentColor {
			// "()Lcom/syrelor/resources/entity/ColorKMM;" is the JNI signature: no parameters,
			// returning a ColorKMM object reference. The handler string has the form
			// "MethodName:Type, Assembly". The runtime looks up that static method on the invoker
			// to build the callback Java uses when a managed class implements this interface. If
			// the assembly is renamed, every handler string in this file must be changed with it.
			[global::Android.Runtime.Register ("getVelreviaAccentColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaAccentColorHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Handler names follow one pattern, traced here for this getter. The Java name
		/// getVelreviaControllerOverlayColor takes a capital G as
		/// GetVelreviaControllerOverlayColor, then gains Get in front and Handler at the end,
		/// giving GetGetVelreviaControllerOverlayColorHandler. The doubled Get comes from that
		/// pattern, one from the handler prefix and one from the getter name. The string must name
		/// a static method that exists on the invoker, so tidying it to a single Get breaks the
		/// runtime's lookup for this getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerOverlayColor {
			// The attribute sits on the get accessor rather than on the property because the
			// accessor is the managed method that corresponds to the Java getter. The same
			// placement repeats for every member below, which keeps each Java method paired with
			// exactly one managed method.
			[global::Android.Runtime.Register ("getVelreviaControllerOverlayColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerOverlayColorHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The digits 0, 1 and 2 on these three getters are part of the Java method names, so each
		/// is a separate registration resolved on its own. Nothing in this interface ties them into
		/// one gradient or fixes their order; code that builds a gradient from them chooses the
		/// order itself. A Java interface that lacks one of these three exact names makes only that
		/// one binding fail.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarContainerBkgGradientColor0 {
			// Every type reference here carries the global:: prefix so that name lookup starts at
			// the root namespace. Without it, a name such as Com.Syrelor.Resources.Entity.ColorKMM
			// or Android.Runtime.IJavaObject, written inside Com.Syrelor.Velrevia.Resources.Gen,
			// would first be searched for in the enclosing namespaces. A namespace or type named
			// Com, Android or Java added there would then capture the name and change what these
			// declarations refer to.
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarContainerBkgGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerSeekbarContainerBkgGradientColor0Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The return descriptor names an object reference, which Java permits to be null, and
		/// ColorKMM is a plain C# reference type with no non-null marking. Nothing in this
		/// declaration therefore promises that a color object comes back. Code that dereferences
		/// the result of this gradient stop, or of any getter here, has to handle a null result
		/// itself.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarContainerBkgGradientColor1 {
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarContainerBkgGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerSeekbarContainerBkgGradientColor1Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarContainerBkgGradientColor2 {
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarContainerBkgGradientColor2", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerSeekbarContainerBkgGradientColor2Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Progress, ProgressBkg, ProgressFront and ProgressLive share a prefix but are four
		/// unrelated Java methods. The runtime matches whole names, never prefixes. Renaming one
		/// Java getter breaks only the getter whose string no longer matches, and the other three
		/// keep resolving.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgress {
			// When the provider is an invoker over a Java object, each read of this property makes
			// a JNI call and turns the returned reference into a managed ColorKMM. Reading it on
			// every frame of a drawing loop repeats that cost each time. A caller may read once
			// and keep the result, but this declaration does not promise that later reads return
			// the same value or the same instance.
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarProgress", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerSeekbarProgressHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgressBkg {
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarProgressBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerSeekbarProgressBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgressFront {
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarProgressFront", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerSeekbarProgressFrontHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerSeekbarProgressLive {
			[global::Android.Runtime.Register ("getVelreviaControllerSeekbarProgressLive", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerSeekbarProgressLiveHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The Timewheel getters below all share the Java prefix getVelreviaControllerTimewheel.
		/// Each must keep its own exact Java name, because the runtime resolves them one by one.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelBkg {
			// Every getter here has the same descriptor, no arguments and a ColorKMM result, so no
			// two of them can be told apart by signature the way Java overloads are. The quoted
			// Java name is the only key. Two properties registered with the same Java name would
			// both bind to one Java method, and one color would quietly appear in two places.
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// A managed class that implements this interface has to supply every getter declared here,
		/// this one included, because the interface gives none of them a body. Leaving one out is a
		/// compile error, not a runtime fallback. The interface also extends IJavaObject and
		/// IJavaPeerable, so such a class normally derives from Java.Lang.Object, which gives it a
		/// Java peer that Java code can call these getters on.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelButtonBkg {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelButtonBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelButtonBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// When Java calls getVelreviaControllerTimewheelCutoff on a managed implementation,
		/// control enters through the handler named here. The handler reads this property on the
		/// managed object and passes back a JNI reference to the ColorKMM it returns. A managed
		/// getter that returns null gives the Java caller a null reference rather than an
		/// exception.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelCutoff {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelCutoff", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelCutoffHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelInfoAreaBkg {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelInfoAreaBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelInfoAreaBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelInfoAreaTeam {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelInfoAreaTeam", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelInfoAreaTeamHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// LiveBarBkg here and LivebarText below capitalize bar differently. Java method names are
		/// case-sensitive, so each quoted name must keep its own spelling. Writing
		/// getVelreviaControllerTimewheelLiveBarText in the next Register string would compile, but
		/// the lookup would then find no such Java method. The capitals can be made uniform only in
		/// the C# property names, never in the quoted Java names.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelLiveBarBkg {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelLiveBarBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelLiveBarBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelLivebarText {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelLivebarText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelLivebarTextHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelMarkerFilterText {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelMarkerFilterText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelMarkerFilterTextHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelPeriodDivider {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelPeriodDivider", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelPeriodDividerHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelPeriodSelectorText {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelPeriodSelectorText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelPeriodSelectorTextHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgress {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelProgress", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelProgressHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// ArrowBotBkg and ArrowTopBkg differ only in the middle of their names. Swapping their two
		/// Java name strings would still compile and still resolve, giving each arrow the other's
		/// color. Nothing here checks that a property and the Java name in its attribute describe
		/// the same element.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgressArrowBotBkg {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelProgressArrowBotBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelProgressArrowBotBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgressArrowTopBkg {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelProgressArrowTopBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelProgressArrowTopBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelProgressShadow {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelProgressShadow", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelProgressShadowHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelStartBarBkg {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelStartBarBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelStartBarBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Members are sorted by Java name in plain character order, which is why ZebraOverlay
		/// closes the Timewheel group. The runtime resolves each getter by its own name and does
		/// not depend on declaration order, so a new getter can be inserted anywhere without
		/// affecting the others. Keeping the sort only helps readers find a name.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaControllerTimewheelZebraOverlay {
			[global::Android.Runtime.Register ("getVelreviaControllerTimewheelZebraOverlay", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaControllerTimewheelZebraOverlayHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The Close and Retry buttons each get a Bkg getter and a Text getter, read by separate
		/// calls. Nothing in this interface relates the two colors of a pair. Whether the text
		/// stays readable on its background is decided entirely by the values the implementation
		/// returns.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonCloseBkg {
			[global::Android.Runtime.Register ("getVelreviaErrorButtonCloseBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonCloseBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonCloseText {
			[global::Android.Runtime.Register ("getVelreviaErrorButtonCloseText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonCloseTextHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonRetryBkg {
			[global::Android.Runtime.Register ("getVelreviaErrorButtonRetryBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonRetryBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorButtonRetryText {
			[global::Android.Runtime.Register ("getVelreviaErrorButtonRetryText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorButtonRetryTextHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// ErrorText follows the four ErrorButton getters only because of character order. It has
		/// no Bkg partner, so this interface gives error text no background color of its own.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaErrorText {
			[global::Android.Runtime.Register ("getVelreviaErrorText", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaErrorTextHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Selected and Unselected are separate getters rather than one getter taking a state,
		/// since every member here is parameterless, as each descriptor beginning with () shows.
		/// Code that draws a selectable filter item therefore chooses between the two getters
		/// itself whenever the item's state changes.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgSelected {
			[global::Android.Runtime.Register ("getVelreviaFilterItemBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgSelectedBorder {
			[global::Android.Runtime.Register ("getVelreviaFilterItemBkgSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgSelectedBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgUnselected {
			[global::Android.Runtime.Register ("getVelreviaFilterItemBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Border getters exist here for both selection states, as they do for the matchcast camera
		/// and main view backgrounds. The multiangle clip item has only SelectedBorder. A shared
		/// helper that expects one border per state will find no unselected border for that clip
		/// item.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemBkgUnselectedBorder {
			[global::Android.Runtime.Register ("getVelreviaFilterItemBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemBkgUnselectedBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemTitleSelected {
			[global::Android.Runtime.Register ("getVelreviaFilterItemTitleSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemTitleSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaFilterItemTitleUnselected {
			[global::Android.Runtime.Register ("getVelreviaFilterItemTitleUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaFilterItemTitleUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// These getters begin with VelreviaMarkerFilter, yet the marker filter text color sits in
		/// the Timewheel group as VelreviaControllerTimewheelMarkerFilterText. A search on either
		/// prefix alone misses the other, so a change to marker filter colors means checking both
		/// places.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterConfirm {
			[global::Android.Runtime.Register ("getVelreviaMarkerFilterConfirm", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterConfirmHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterConfirmBkg {
			[global::Android.Runtime.Register ("getVelreviaMarkerFilterConfirmBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterConfirmBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterConfirmBkgBorder {
			[global::Android.Runtime.Register ("getVelreviaMarkerFilterConfirmBkgBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterConfirmBkgBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Divider colors appear under several separate names: this one, the Timewheel
		/// PeriodDivider, the gamestats ItemTitleDivider and ItemValueDivider, and the stats
		/// TabbarDivider. Each is its own getter with its own Java name, and nothing here makes
		/// them share a value.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMarkerFilterTeamDivider {
			[global::Android.Runtime.Register ("getVelreviaMarkerFilterTeamDivider", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMarkerFilterTeamDividerHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The four camera background getters combine a selection state with an optional Border
		/// suffix. For example, a selected camera's border is read from
		/// VelreviaMatchcastCameraBkgSelectedBorder and its background from
		/// VelreviaMatchcastCameraBkgSelected. Each is a fixed property, not a lookup by key, so
		/// the right one cannot be picked by building a name at run time.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgSelected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraBkgSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgSelectedBorder {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraBkgSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraBkgSelectedBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgUnselected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraBkgUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraBkgUnselectedBorder {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraBkgUnselectedBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The camera icon has Selected and Unselected getters, while CameraName just below has a
		/// single getter. This interface therefore gives the camera name one color for both states.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraIconSelected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraIconSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraIconSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraIconUnselected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraIconUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraIconUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastCameraName {
			[global::Android.Runtime.Register ("getVelreviaMatchcastCameraName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastCameraNameHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The Java name repeats Gradient, as
		/// getVelreviaMatchcastContentBottomGradientGradientColor0 shows. The Register string keeps
		/// that repetition because the runtime needs the exact Java name; a lookup under
		/// getVelreviaMatchcastContentBottomGradientColor0 would find no method. The C# property
		/// name repeats it too, so callers must use the doubled form.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentBottomGradientGradientColor0 {
			[global::Android.Runtime.Register ("getVelreviaMatchcastContentBottomGradientGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastContentBottomGradientGradientColor0Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentBottomGradientGradientColor1 {
			[global::Android.Runtime.Register ("getVelreviaMatchcastContentBottomGradientGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastContentBottomGradientGradientColor1Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentBottomGradientGradientColor2 {
			[global::Android.Runtime.Register ("getVelreviaMatchcastContentBottomGradientGradientColor2", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastContentBottomGradientGradientColor2Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Stop indexes start at 0 in every gradient family here and run without gaps. This Start
		/// family and the stats bottom fade overlay have stops 0 and 1. The matchcast Bottom
		/// gradient and the seekbar container have stops 0, 1 and 2. Code that treats all families
		/// alike cannot assume a fixed stop count.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentStartGradientGradientColor0 {
			[global::Android.Runtime.Register ("getVelreviaMatchcastContentStartGradientGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastContentStartGradientGradientColor0Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastContentStartGradientGradientColor1 {
			[global::Android.Runtime.Register ("getVelreviaMatchcastContentStartGradientGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastContentStartGradientGradientColor1Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The next arrow gets only border colors, one for the disabled state and one for the
		/// enabled state. This interface names no fill color for the arrow and no previous arrow at
		/// all.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIconArrowNextDisabledBorder {
			[global::Android.Runtime.Register ("getVelreviaMatchcastIconArrowNextDisabledBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastIconArrowNextDisabledBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIconArrowNextEnabledBorder {
			[global::Android.Runtime.Register ("getVelreviaMatchcastIconArrowNextEnabledBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastIconArrowNextEnabledBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The matchcast indicator pair ends in Color, while the PagerIndicator pair further down
		/// does not. These are four separate getters, so the Java side can give matchcast
		/// indicators and pager indicators different colors.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIndicatorSelectedColor {
			[global::Android.Runtime.Register ("getVelreviaMatchcastIndicatorSelectedColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastIndicatorSelectedColorHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastIndicatorUnselectedColor {
			[global::Android.Runtime.Register ("getVelreviaMatchcastIndicatorUnselectedColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastIndicatorUnselectedColorHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgSelected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewBkgSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgSelectedBorder {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewBkgSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewBkgSelectedBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgUnselected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewBkgUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewBkgUnselectedBorder {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewBkgUnselectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewBkgUnselectedBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// MainViewSelected and MainViewUnselected lack the Bkg of the four getters above, and that
		/// word is the only difference in their names. Reading the wrong one still compiles and
		/// still resolves, so a mix-up shows only as a wrong color on screen.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewSelected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastMainViewUnselected {
			[global::Android.Runtime.Register ("getVelreviaMatchcastMainViewUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastMainViewUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Here Selected comes before the element name, unlike the many getters that end in
		/// Selected or Unselected. A search for names ending in Selected will not list this one.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastSelectedStreamBorder {
			[global::Android.Runtime.Register ("getVelreviaMatchcastSelectedStreamBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastSelectedStreamBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastStreamName {
			[global::Android.Runtime.Register ("getVelreviaMatchcastStreamName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastStreamNameHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMatchcastTitle {
			[global::Android.Runtime.Register ("getVelreviaMatchcastTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMatchcastTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// This is the only getter spelled Bg rather than Bkg, and VelreviaStatsBackground spells
		/// the word out in full. The Java names keep these forms, so the Register strings must keep
		/// them too, and a search for Bkg alone misses both.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipButtonBg {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipButtonBg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipButtonBgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipButtonTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipButtonTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipButtonTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipCameraTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipCameraTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipCameraTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipEventTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipEventTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipEventTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipItemSelectedBorder {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipItemSelectedBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipItemSelectedBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipItemTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipItemTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipItemTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleClipTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleClipTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleClipTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Despite names such as ClipsCount, EventMinute and EventName, these getters return
		/// ColorKMM like every other member. They supply colors for those elements, not the count,
		/// minute or name themselves.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventClipsCount {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventClipsCount", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventClipsCountHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventClipsTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventClipsTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventClipsTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventMinute {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventMinute", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventMinuteHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventName {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventNameHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleEventTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleEventTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleEventTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaMultiangleTitle {
			[global::Android.Runtime.Register ("getVelreviaMultiangleTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaMultiangleTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaPagerIndicatorSelected {
			[global::Android.Runtime.Register ("getVelreviaPagerIndicatorSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaPagerIndicatorSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaPagerIndicatorUnselected {
			[global::Android.Runtime.Register ("getVelreviaPagerIndicatorUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaPagerIndicatorUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The popup title color sits under PlayerPopup, while the popup background sits under
		/// Popup alone. The two prefixes are different Java names and sort apart, so a search by
		/// one prefix does not find both.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaPlayerPopupTitle {
			[global::Android.Runtime.Register ("getVelreviaPlayerPopupTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaPlayerPopupTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaPopupBkg {
			[global::Android.Runtime.Register ("getVelreviaPopupBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaPopupBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Names containing Tutorial appear in two groups: SettingsItemTutorialBkg,
		/// SettingsItemTutorialBkgBorder and SettingsItemTutorialTitle in the settings group, and
		/// the Tutorial group at the end. They are distinct getters with distinct Java names, and
		/// nothing here links a color in one group to a color in the other.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsBkg {
			[global::Android.Runtime.Register ("getVelreviaSettingsBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemSelectedValue {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemSelectedValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsItemSelectedValueHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTitle {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsItemTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTutorialBkg {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemTutorialBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsItemTutorialBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTutorialBkgBorder {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemTutorialBkgBorder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsItemTutorialBkgBorderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsItemTutorialTitle {
			[global::Android.Runtime.Register ("getVelreviaSettingsItemTutorialTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsItemTutorialTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// SecondaryItemTitle comes in Selected and Unselected forms, while ItemTitle above has a
		/// single getter. Only the secondary title changes color with selection as far as this
		/// interface goes.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsSecondaryItemTitleSelected {
			[global::Android.Runtime.Register ("getVelreviaSettingsSecondaryItemTitleSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsSecondaryItemTitleSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaSettingsSecondaryItemTitleUnselected {
			[global::Android.Runtime.Register ("getVelreviaSettingsSecondaryItemTitleUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaSettingsSecondaryItemTitleUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsBackground {
			[global::Android.Runtime.Register ("getVelreviaStatsBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsBackgroundHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsBottomFadeOverlayGradientColor0 {
			[global::Android.Runtime.Register ("getVelreviaStatsBottomFadeOverlayGradientColor0", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsBottomFadeOverlayGradientColor0Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsBottomFadeOverlayGradientColor1 {
			[global::Android.Runtime.Register ("getVelreviaStatsBottomFadeOverlayGradientColor1", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsBottomFadeOverlayGradientColor1Handler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// PossessionValue and PossessionValuePercent are two getters, so the value and its percent
		/// part can be colored independently. Because the second name extends the first, the two
		/// sort next to each other.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemPossessionValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemPossessionValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemPossessionValueHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemPossessionValuePercent {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemPossessionValuePercent", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemPossessionValuePercentHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemTitleDivider {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemTitleDivider", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemTitleDividerHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueDivider {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueDivider", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueDividerHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The card colors here sit under ItemValue and come as Title and Value pairs for RedCards
		/// and YellowCards, in the plural. The lineup icon getters further down use the singular
		/// RedCard and YellowCard, and each quoted Java name must keep its own form.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueRedCardsTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueRedCardsTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueRedCardsTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueRedCardsValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueRedCardsValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueRedCardsValueHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueYellowCardsTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsItemValueYellowCardsValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsItemValueYellowCardsValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsValueHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Score, ScoreDash, Separator, TeamName and TeamPlaceholder appear in both the Gamestats
		/// and Latestresults groups with the same suffixes, but each is a separate getter.
		/// Latestresults also has Date, which Gamestats lacks.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsScore {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsScore", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsScoreHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsScoreDash {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsScoreDash", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsScoreDashHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsSeparator {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsSeparator", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsSeparatorHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsTeamName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsTeamName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsTeamNameHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballGamestatsTeamPlaceholder {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballGamestatsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballGamestatsTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsDate {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsDate", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLatestresultsDateHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsScore {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsScore", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLatestresultsScoreHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsScoreDash {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsScoreDash", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLatestresultsScoreDashHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsSeparator {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsSeparator", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLatestresultsSeparatorHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsTeamName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsTeamName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLatestresultsTeamNameHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLatestresultsTeamPlaceholder {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLatestresultsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLatestresultsTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// FieldPlayerItem and PlayerItem both have Extra and Shirt getters, but only
		/// FieldPlayerItem has Bkg and only PlayerItem has Name. The two player item forms
		/// therefore cannot be colored through one shared set of names.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsFieldPlayerItemBkg {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsFieldPlayerItemBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsFieldPlayerItemBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsFieldPlayerItemExtra {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsFieldPlayerItemExtra", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsFieldPlayerItemExtraHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsFieldPlayerItemShirt {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsFieldPlayerItemShirt", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsFieldPlayerItemShirtHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Lineup icon colors cover RedCard, SubsIn, SubsOut and YellowCard, each as a separate
		/// getter. SubsIn and SubsOut are distinct Java names, so whether they share a color is up
		/// to the Java side.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconRedCard {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsIconRedCard", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconRedCardHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconSubsIn {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsIconSubsIn", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconSubsInHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconSubsOut {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsIconSubsOut", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconSubsOutHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsIconYellowCard {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsIconYellowCard", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsIconYellowCardHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Five getters name a team placeholder: the ones in Gamestats, Latestresults, Lineups Info
		/// and Standings Item, plus VelreviaStatsTeamPlaceholderColor, the only one of them ending
		/// in Color. They resolve separately, so each view's placeholder color is read from its own
		/// getter rather than from one shared placeholder color.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsInfoTeamPlaceholder {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsInfoTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsInfoTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsInfoTitle {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsInfoTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsInfoTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsInfoValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsInfoValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsInfoValueHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsPlayerItemExtra {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsPlayerItemExtra", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemExtraHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsPlayerItemName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsPlayerItemName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemNameHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballLineupsPlayerItemShirt {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballLineupsPlayerItemShirt", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballLineupsPlayerItemShirtHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Agg and Leg each have LoserSelected, LoserUnselected and Winner. Only the loser color
		/// varies with selection, so a winner uses the same getter in both states.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutAggLoserSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutAggWinner {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutAggWinner", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutAggWinnerHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutLegLoserSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemKnockoutLegWinner {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemKnockoutLegWinner", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemKnockoutLegWinnerHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// Rank has a single getter, whereas TeamName, ValuePoints and Value below each come as
		/// Selected and Unselected. An item drawn in both states keeps its rank color and swaps the
		/// other three.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemRank {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemRank", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemRankHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemTeamNameSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemTeamNameSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemTeamNameSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemTeamNameUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemTeamNameUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemTeamNameUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemTeamPlaceholder {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemTeamPlaceholder", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// ValuePoints and Value are separate getter pairs even though ValuePoints extends Value's
		/// name. Character order puts ValuePointsSelected and ValuePointsUnselected before
		/// ValueSelected because P comes before S.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValuePointsSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValuePointsSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemValuePointsSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValuePointsUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValuePointsUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemValuePointsUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValueSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValueSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemValueSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsItemValueUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsItemValueUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsItemValueUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The legend getters are separate from the item getters above: GroupPoints and GroupValue
		/// beside KnockoutAgg and KnockoutLeg. None of them has a selection variant, so in this
		/// interface a legend's colors do not depend on which item is selected.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendGroupPoints {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendGroupPoints", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsLegendGroupPointsHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendGroupValue {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendGroupValue", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsLegendGroupValueHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendKnockoutAgg {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendKnockoutAgg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsLegendKnockoutAggHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsLegendKnockoutLeg {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsLegendKnockoutLeg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsLegendKnockoutLegHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsFootballStandingsRoundName {
			[global::Android.Runtime.Register ("getVelreviaStatsFootballStandingsRoundName", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsFootballStandingsRoundNameHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// NoData is a single stats getter outside the Football groups, and this interface offers
		/// no football-specific color for that case.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsNoData {
			[global::Android.Runtime.Register ("getVelreviaStatsNoData", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsNoDataHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// SecondaryText and Text both come in Selected and Unselected forms, while
		/// SelectedUnderline has no unselected form. This interface therefore supplies no underline
		/// color for an unselected tab.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabSecondaryTextSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabSecondaryTextSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTabSecondaryTextSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabSecondaryTextUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabSecondaryTextUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTabSecondaryTextUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabSelectedUnderline {
			[global::Android.Runtime.Register ("getVelreviaStatsTabSelectedUnderline", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTabSelectedUnderlineHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabTextSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabTextSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTabTextSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabTextUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsTabTextUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTabTextUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// TabbarDivider sorts after TabTextUnselected because the sort compares character codes,
		/// and uppercase T, code 84, comes before lowercase b, code 98. A case-insensitive sort
		/// would put Tabbar first.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTabbarDivider {
			[global::Android.Runtime.Register ("getVelreviaStatsTabbarDivider", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTabbarDividerHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamPlaceholderColor {
			[global::Android.Runtime.Register ("getVelreviaStatsTeamPlaceholderColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTeamPlaceholderColorHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// TeamSelector has Bkg and Text getters, each in Selected and Unselected forms, four
		/// getters in all. Unlike the filter items, it has no Border getter for either state.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorBkgSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsTeamSelectorBkgSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTeamSelectorBkgSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorBkgUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsTeamSelectorBkgUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTeamSelectorBkgUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorTextSelected {
			[global::Android.Runtime.Register ("getVelreviaStatsTeamSelectorTextSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTeamSelectorTextSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaStatsTeamSelectorTextUnselected {
			[global::Android.Runtime.Register ("getVelreviaStatsTeamSelectorTextUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaStatsTeamSelectorTextUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// The Tutorial group closes the interface with Bkg, ButtonBkg, ButtonTitle, Hint, Skip and
		/// Title. Each is a single getter with no selection state.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialBkg {
			[global::Android.Runtime.Register ("getVelreviaTutorialBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaTutorialBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialButtonBkg {
			[global::Android.Runtime.Register ("getVelreviaTutorialButtonBkg", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaTutorialButtonBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialButtonTitle {
			[global::Android.Runtime.Register ("getVelreviaTutorialButtonTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaTutorialButtonTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialHint {
			[global::Android.Runtime.Register ("getVelreviaTutorialHint", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaTutorialHintHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialSkip {
			[global::Android.Runtime.Register ("getVelreviaTutorialSkip", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaTutorialSkipHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}

		/// <summary>
		/// When the Java interface gains a getter, this declaration lacks it until a property with
		/// its own Register entry is added here. Until then, a managed implementer's generated Java
		/// class would not implement every method of the Java interface, and C# callers could not
		/// reach the new color through an invoker.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ColorKMM VelreviaTutorialTitle {
			[global::Android.Runtime.Register ("getVelreviaTutorialTitle", "()Lcom/syrelor/resources/entity/ColorKMM;", "GetGetVelreviaTutorialTitleHandler:Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
	}
}
