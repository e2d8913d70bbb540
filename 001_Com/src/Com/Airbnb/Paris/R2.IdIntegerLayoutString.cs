/*
 * Maps resource names to fixed integer identifiers for four groups: id, integer, layout and
 * string. Each group is a nested class of R2 that is bound through JNI to a Java class of the same
 * shape. Each constant carries a Register attribute naming the Java field it mirrors. Because each
 * constant is a C# const, its value is copied into any code that uses it. The Id, Integer and
 * Layout classes share one binding pattern: a static XAPeerMembers table caches the Java class,
 * the override properties hand that table to Java.Lang.Object, and the no-argument constructor
 * builds the Java instance in three ordered steps.
 */
using System;

namespace Com.Airbnb.Paris {

	public sealed partial class R2 : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds Id to the Java class R2$id. DoNotGenerateAcw=true tells the build not to generate
		/// a Java callable wrapper, so the existing Java class is used as it is.
		/// </summary>
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$id", DoNotGenerateAcw=true)]
		public sealed class Id : global::Java.Lang.Object
		{
			/// <summary>
			/// The Register name, not the C# name, is the Java field this constant stands for. The
			/// values in Id rise by one in listed order, from 2131427329 here to 2131427471 for
			/// WrapContent, giving 143 entries.
			/// </summary>
			[global::Android.Runtime.Register ("accessibility_action_clickable_span")]
			public const int AccessibilityActionClickableSpan = 2131427329;
			[global::Android.Runtime.Register ("accessibility_custom_action_0")]
			public const int AccessibilityCustomAction0 = 2131427330;
			[global::Android.Runtime.Register ("accessibility_custom_action_1")]
			public const int AccessibilityCustomAction1 = 2131427331;
			/// <summary>
			/// The order follows the Java names as strings, so accessibility_custom_action_10 comes
			/// before _2. As a result, AccessibilityCustomAction10 is 2131427332 and
			/// AccessibilityCustomAction2 is 2131427342. Adding an action's number to
			/// AccessibilityCustomAction0 does not give that action's identifier.
			/// </summary>
			[global::Android.Runtime.Register ("accessibility_custom_action_10")]
			public const int AccessibilityCustomAction10 = 2131427332;
			[global::Android.Runtime.Register ("accessibility_custom_action_11")]
			public const int AccessibilityCustomAction11 = 2131427333;
			[global::Android.Runtime.Register ("accessibility_custom_action_12")]
			public const int AccessibilityCustomAction12 = 2131427334;
			[global::Android.Runtime.Register ("accessibility_custom_action_13")]
			public const int AccessibilityCustomAction13 = 2131427335;
			[global::Android.Runtime.Register ("accessibility_custom_action_14")]
			public const int AccessibilityCustomAction14 = 2131427336;
			[global::Android.Runtime.Register ("accessibility_custom_action_15")]
			public const int AccessibilityCustomAction15 = 2131427337;
			[global::Android.Runtime.Register ("accessibility_custom_action_16")]
			public const int AccessibilityCustomAction16 = 2131427338;
			[global::Android.Runtime.Register ("accessibility_custom_action_17")]
			public const int AccessibilityCustomAction17 = 2131427339;
			[global::Android.Runtime.Register ("accessibility_custom_action_18")]
			public const int AccessibilityCustomAction18 = 2131427340;
			[global::Android.Runtime.Register ("accessibility_custom_action_19")]
			public const int AccessibilityCustomAction19 = 2131427341;
			/// <summary>
			/// AccessibilityCustomAction2 sits between _19 and _20 for the same string ordering, so
			/// its value of 2131427342 is one above AccessibilityCustomAction19 (2131427341).
			/// </summary>
			[global::Android.Runtime.Register ("accessibility_custom_action_2")]
			public const int AccessibilityCustomAction2 = 2131427342;
			[global::Android.Runtime.Register ("accessibility_custom_action_20")]
			public const int AccessibilityCustomAction20 = 2131427343;
			[global::Android.Runtime.Register ("accessibility_custom_action_21")]
			public const int AccessibilityCustomAction21 = 2131427344;
			[global::Android.Runtime.Register ("accessibility_custom_action_22")]
			public const int AccessibilityCustomAction22 = 2131427345;
			[global::Android.Runtime.Register ("accessibility_custom_action_23")]
			public const int AccessibilityCustomAction23 = 2131427346;
			[global::Android.Runtime.Register ("accessibility_custom_action_24")]
			public const int AccessibilityCustomAction24 = 2131427347;
			[global::Android.Runtime.Register ("accessibility_custom_action_25")]
			public const int AccessibilityCustomAction25 = 2131427348;
			[global::Android.Runtime.Register ("accessibility_custom_action_26")]
			public const int AccessibilityCustomAction26 = 2131427349;
			[global::Android.Runtime.Register ("accessibility_custom_action_27")]
			public const int AccessibilityCustomAction27 = 2131427350;
			[global::Android.Runtime.Register ("accessibility_custom_action_28")]
			public const int AccessibilityCustomAction28 = 2131427351;
			[global::Android.Runtime.Register ("accessibility_custom_action_29")]
			public const int AccessibilityCustomAction29 = 2131427352;
			[global::Android.Runtime.Register ("accessibility_custom_action_3")]
			public const int AccessibilityCustomAction3 = 2131427353;
			[global::Android.Runtime.Register ("accessibility_custom_action_30")]
			public const int AccessibilityCustomAction30 = 2131427354;
			[global::Android.Runtime.Register ("accessibility_custom_action_31")]
			public const int AccessibilityCustomAction31 = 2131427355;
			[global::Android.Runtime.Register ("accessibility_custom_action_4")]
			public const int AccessibilityCustomAction4 = 2131427356;
			[global::Android.Runtime.Register ("accessibility_custom_action_5")]
			public const int AccessibilityCustomAction5 = 2131427357;
			[global::Android.Runtime.Register ("accessibility_custom_action_6")]
			public const int AccessibilityCustomAction6 = 2131427358;
			[global::Android.Runtime.Register ("accessibility_custom_action_7")]
			public const int AccessibilityCustomAction7 = 2131427359;
			[global::Android.Runtime.Register ("accessibility_custom_action_8")]
			public const int AccessibilityCustomAction8 = 2131427360;
			[global::Android.Runtime.Register ("accessibility_custom_action_9")]
			public const int AccessibilityCustomAction9 = 2131427361;
			/// <summary>
			/// ActionBar takes 2131427362, the next value after the last custom action
			/// (2131427361). Adding or removing a name shifts every value after it. Any assembly
			/// compiled against these consts keeps the numbers it was built with until it is
			/// compiled again.
			/// </summary>
			[global::Android.Runtime.Register ("action_bar")]
			public const int ActionBar = 2131427362;
			[global::Android.Runtime.Register ("action_bar_activity_content")]
			public const int ActionBarActivityContent = 2131427363;
			[global::Android.Runtime.Register ("action_bar_container")]
			public const int ActionBarContainer = 2131427364;
			[global::Android.Runtime.Register ("action_bar_root")]
			public const int ActionBarRoot = 2131427365;
			[global::Android.Runtime.Register ("action_bar_spinner")]
			public const int ActionBarSpinner = 2131427366;
			[global::Android.Runtime.Register ("action_bar_subtitle")]
			public const int ActionBarSubtitle = 2131427367;
			[global::Android.Runtime.Register ("action_bar_title")]
			public const int ActionBarTitle = 2131427368;
			[global::Android.Runtime.Register ("action_container")]
			public const int ActionContainer = 2131427369;
			[global::Android.Runtime.Register ("action_context_bar")]
			public const int ActionContextBar = 2131427370;
			[global::Android.Runtime.Register ("action_divider")]
			public const int ActionDivider = 2131427371;
			[global::Android.Runtime.Register ("action_image")]
			public const int ActionImage = 2131427372;
			[global::Android.Runtime.Register ("action_menu_divider")]
			public const int ActionMenuDivider = 2131427373;
			[global::Android.Runtime.Register ("action_menu_presenter")]
			public const int ActionMenuPresenter = 2131427374;
			[global::Android.Runtime.Register ("action_mode_bar")]
			public const int ActionModeBar = 2131427375;
			[global::Android.Runtime.Register ("action_mode_bar_stub")]
			public const int ActionModeBarStub = 2131427376;
			[global::Android.Runtime.Register ("action_mode_close_button")]
			public const int ActionModeCloseButton = 2131427377;
			[global::Android.Runtime.Register ("action_text")]
			public const int ActionText = 2131427378;
			[global::Android.Runtime.Register ("actions")]
			public const int Actions = 2131427379;
			[global::Android.Runtime.Register ("activity_chooser_view_content")]
			public const int ActivityChooserViewContent = 2131427380;
			[global::Android.Runtime.Register ("add")]
			public const int Add = 2131427381;
			/// <summary>
			/// The Java name keeps its camelCase spelling, alertTitle, while the C# constant is
			/// AlertTitle. A lookup by name on the Java side must use the Register string.
			/// </summary>
			[global::Android.Runtime.Register ("alertTitle")]
			public const int AlertTitle = 2131427382;
			[global::Android.Runtime.Register ("async")]
			public const int Async = 2131427383;
			[global::Android.Runtime.Register ("blocking")]
			public const int Blocking = 2131427384;
			[global::Android.Runtime.Register ("buttonPanel")]
			public const int ButtonPanel = 2131427385;
			[global::Android.Runtime.Register ("checkbox")]
			public const int Checkbox = 2131427386;
			[global::Android.Runtime.Register ("checked")]
			public const int Checked = 2131427387;
			[global::Android.Runtime.Register ("chronometer")]
			public const int Chronometer = 2131427388;
			[global::Android.Runtime.Register ("content")]
			public const int Content = 2131427389;
			[global::Android.Runtime.Register ("contentPanel")]
			public const int ContentPanel = 2131427390;
			[global::Android.Runtime.Register ("custom")]
			public const int Custom = 2131427391;
			[global::Android.Runtime.Register ("customPanel")]
			public const int CustomPanel = 2131427392;
			[global::Android.Runtime.Register ("decor_content_parent")]
			public const int DecorContentParent = 2131427393;
			[global::Android.Runtime.Register ("default_activity_button")]
			public const int DefaultActivityButton = 2131427394;
			[global::Android.Runtime.Register ("dialog_button")]
			public const int DialogButton = 2131427395;
			[global::Android.Runtime.Register ("edit_query")]
			public const int EditQuery = 2131427396;
			[global::Android.Runtime.Register ("expand_activities_button")]
			public const int ExpandActivitiesButton = 2131427397;
			[global::Android.Runtime.Register ("expanded_menu")]
			public const int ExpandedMenu = 2131427398;
			[global::Android.Runtime.Register ("forever")]
			public const int Forever = 2131427399;
			[global::Android.Runtime.Register ("group_divider")]
			public const int GroupDivider = 2131427400;
			[global::Android.Runtime.Register ("home")]
			public const int Home = 2131427401;
			[global::Android.Runtime.Register ("icon")]
			public const int Icon = 2131427402;
			[global::Android.Runtime.Register ("icon_group")]
			public const int IconGroup = 2131427403;
			[global::Android.Runtime.Register ("image")]
			public const int Image = 2131427404;
			[global::Android.Runtime.Register ("info")]
			public const int Info = 2131427405;
			[global::Android.Runtime.Register ("italic")]
			public const int Italic = 2131427406;
			[global::Android.Runtime.Register ("line1")]
			public const int Line1 = 2131427407;
			[global::Android.Runtime.Register ("line3")]
			public const int Line3 = 2131427408;
			/// <summary>
			/// ListMode (2131427409) comes before ListItem (2131427410) because, under ordinal
			/// string order, the capital M in listMode sorts before the underscore in list_item.
			/// </summary>
			[global::Android.Runtime.Register ("listMode")]
			public const int ListMode = 2131427409;
			[global::Android.Runtime.Register ("list_item")]
			public const int ListItem = 2131427410;
			[global::Android.Runtime.Register ("message")]
			public const int Message = 2131427411;
			[global::Android.Runtime.Register ("multiply")]
			public const int Multiply = 2131427412;
			[global::Android.Runtime.Register ("none")]
			public const int None = 2131427413;
			[global::Android.Runtime.Register ("normal")]
			public const int Normal = 2131427414;
			[global::Android.Runtime.Register ("notification_background")]
			public const int NotificationBackground = 2131427415;
			[global::Android.Runtime.Register ("notification_main_column")]
			public const int NotificationMainColumn = 2131427416;
			[global::Android.Runtime.Register ("notification_main_column_container")]
			public const int NotificationMainColumnContainer = 2131427417;
			[global::Android.Runtime.Register ("off")]
			public const int Off = 2131427418;
			[global::Android.Runtime.Register ("on")]
			public const int On = 2131427419;
			[global::Android.Runtime.Register ("parentPanel")]
			public const int ParentPanel = 2131427420;
			[global::Android.Runtime.Register ("paris_tag_view_style")]
			public const int ParisTagViewStyle = 2131427421;
			[global::Android.Runtime.Register ("progress_circular")]
			public const int ProgressCircular = 2131427422;
			[global::Android.Runtime.Register ("progress_horizontal")]
			public const int ProgressHorizontal = 2131427423;
			[global::Android.Runtime.Register ("radio")]
			public const int Radio = 2131427424;
			[global::Android.Runtime.Register ("right_icon")]
			public const int RightIcon = 2131427425;
			[global::Android.Runtime.Register ("right_side")]
			public const int RightSide = 2131427426;
			[global::Android.Runtime.Register ("screen")]
			public const int Screen = 2131427427;
			[global::Android.Runtime.Register ("scrollIndicatorDown")]
			public const int ScrollIndicatorDown = 2131427428;
			[global::Android.Runtime.Register ("scrollIndicatorUp")]
			public const int ScrollIndicatorUp = 2131427429;
			[global::Android.Runtime.Register ("scrollView")]
			public const int ScrollView = 2131427430;
			[global::Android.Runtime.Register ("search_badge")]
			public const int SearchBadge = 2131427431;
			[global::Android.Runtime.Register ("search_bar")]
			public const int SearchBar = 2131427432;
			[global::Android.Runtime.Register ("search_button")]
			public const int SearchButton = 2131427433;
			[global::Android.Runtime.Register ("search_close_btn")]
			public const int SearchCloseBtn = 2131427434;
			[global::Android.Runtime.Register ("search_edit_frame")]
			public const int SearchEditFrame = 2131427435;
			[global::Android.Runtime.Register ("search_go_btn")]
			public const int SearchGoBtn = 2131427436;
			[global::Android.Runtime.Register ("search_mag_icon")]
			public const int SearchMagIcon = 2131427437;
			[global::Android.Runtime.Register ("search_plate")]
			public const int SearchPlate = 2131427438;
			[global::Android.Runtime.Register ("search_src_text")]
			public const int SearchSrcText = 2131427439;
			[global::Android.Runtime.Register ("search_voice_btn")]
			public const int SearchVoiceBtn = 2131427440;
			[global::Android.Runtime.Register ("select_dialog_listview")]
			public const int SelectDialogListview = 2131427441;
			[global::Android.Runtime.Register ("shortcut")]
			public const int Shortcut = 2131427442;
			[global::Android.Runtime.Register ("spacer")]
			public const int Spacer = 2131427443;
			[global::Android.Runtime.Register ("split_action_bar")]
			public const int SplitActionBar = 2131427444;
			[global::Android.Runtime.Register ("src_atop")]
			public const int SrcAtop = 2131427445;
			[global::Android.Runtime.Register ("src_in")]
			public const int SrcIn = 2131427446;
			[global::Android.Runtime.Register ("src_over")]
			public const int SrcOver = 2131427447;
			[global::Android.Runtime.Register ("submenuarrow")]
			public const int Submenuarrow = 2131427448;
			[global::Android.Runtime.Register ("submit_area")]
			public const int SubmitArea = 2131427449;
			[global::Android.Runtime.Register ("tabMode")]
			public const int TabMode = 2131427450;
			[global::Android.Runtime.Register ("tag_accessibility_actions")]
			public const int TagAccessibilityActions = 2131427451;
			[global::Android.Runtime.Register ("tag_accessibility_clickable_spans")]
			public const int TagAccessibilityClickableSpans = 2131427452;
			[global::Android.Runtime.Register ("tag_accessibility_heading")]
			public const int TagAccessibilityHeading = 2131427453;
			[global::Android.Runtime.Register ("tag_accessibility_pane_title")]
			public const int TagAccessibilityPaneTitle = 2131427454;
			[global::Android.Runtime.Register ("tag_screen_reader_focusable")]
			public const int TagScreenReaderFocusable = 2131427455;
			[global::Android.Runtime.Register ("tag_transition_group")]
			public const int TagTransitionGroup = 2131427456;
			[global::Android.Runtime.Register ("tag_unhandled_key_event_manager")]
			public const int TagUnhandledKeyEventManager = 2131427457;
			[global::Android.Runtime.Register ("tag_unhandled_key_listeners")]
			public const int TagUnhandledKeyListeners = 2131427458;
			[global::Android.Runtime.Register ("text")]
			public const int Text = 2131427459;
			[global::Android.Runtime.Register ("text2")]
			public const int Text2 = 2131427460;
			[global::Android.Runtime.Register ("textSpacerNoButtons")]
			public const int TextSpacerNoButtons = 2131427461;
			[global::Android.Runtime.Register ("textSpacerNoTitle")]
			public const int TextSpacerNoTitle = 2131427462;
			[global::Android.Runtime.Register ("time")]
			public const int Time = 2131427463;
			[global::Android.Runtime.Register ("title")]
			public const int Title = 2131427464;
			[global::Android.Runtime.Register ("titleDividerNoCustom")]
			public const int TitleDividerNoCustom = 2131427465;
			[global::Android.Runtime.Register ("title_template")]
			public const int TitleTemplate = 2131427466;
			[global::Android.Runtime.Register ("topPanel")]
			public const int TopPanel = 2131427467;
			[global::Android.Runtime.Register ("unchecked")]
			public const int Unchecked = 2131427468;
			[global::Android.Runtime.Register ("uniform")]
			public const int Uniform = 2131427469;
			[global::Android.Runtime.Register ("up")]
			public const int Up = 2131427470;
			/// <summary>
			/// WrapContent closes the sequence at 2131427471. The binding members that follow serve
			/// the class as a whole, not these constants.
			/// </summary>
			[global::Android.Runtime.Register ("wrap_content")]
			public const int WrapContent = 2131427471;

			/// <summary>
			/// This field is static, so every Id instance shares it, and it is created once, when
			/// the class is first used. XAPeerMembers resolves and caches the Java class R2$id, and
			/// typeof(Id) ties that cache to this managed type. Every member below reads from this
			/// one table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/airbnb/paris/R2$id", typeof (Id));

			/// <summary>
			/// Returns the raw JNI handle of the Java class, read from the cached peer type. The
			/// handle is held by _members, not by the caller.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives Java.Lang.Object the shared table, which the base class uses to look up and
			/// invoke Java members for this instance.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed
			/// type this binding stands for. The runtime compares an instance's actual type against
			/// them when it chooses between a virtual and a non-virtual JNI call. Since Id is
			/// sealed, the two always match.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof(Id), the managed type given to XAPeerMembers when _members was built.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. javaReference is its JNI handle, and
			/// transfer says whether this wrapper takes over that reference or leaves it with the
			/// caller. The constructor is internal, so code outside this assembly cannot call it
			/// directly.
			/// </summary>
			internal Id (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Links this constructor to the Java no-argument constructor, whose JNI signature is
			/// "()V".
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Id () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// "()V" is the JNI form of a method that takes no arguments and returns void. The
				// same string goes to both the start and finish calls, so both resolve the same
				// Java constructor.
				const string signature = "()V";

				// The base call passed IntPtr.Zero, so a nonzero Handle at this point means a Java
				// instance already backs this object. The constructor then returns without
				// creating a second Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// This is the first of three steps that must run in this order.
				// StartCreateInstance allocates the Java object for the runtime type of this,
				// which is always Id because the class is sealed, and returns a JNI reference.
				// Passing null means the constructor gets no arguments.
				var reference = _members.InstanceMethods.StartCreateInstance (signature, ((object) this).GetType (), null);
				// TransferLocalRef makes this wrapper take over the reference from
				// StartCreateInstance and keep it as its own handle. The next step needs this
				// handle to be in place.
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the instance now bound to this object, which
				// completes creation. Called before SetHandle, it would have no instance to act
				// on.
				_members.InstanceMethods.FinishCreateInstance (signature, this, null);
			}
		}

		/// <summary>
		/// Binds Integer to the Java class R2$integer, using the same pattern and members as Id but
		/// with only five constants.
		/// </summary>
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$integer", DoNotGenerateAcw=true)]
		public sealed class Integer : global::Java.Lang.Object
		{
			/// <summary>
			/// These constants are resource identifiers passed to a lookup, not the configured
			/// integers themselves. AbcConfigActivityDefaultDur is 2131492865, and the five values
			/// run one apart up to 2131492869.
			/// </summary>
			[global::Android.Runtime.Register ("abc_config_activityDefaultDur")]
			public const int AbcConfigActivityDefaultDur = 2131492865;
			[global::Android.Runtime.Register ("abc_config_activityShortDur")]
			public const int AbcConfigActivityShortDur = 2131492866;
			[global::Android.Runtime.Register ("cancel_button_image_alpha")]
			public const int CancelButtonImageAlpha = 2131492867;
			[global::Android.Runtime.Register ("config_tooltipAnimTime")]
			public const int ConfigTooltipAnimTime = 2131492868;
			[global::Android.Runtime.Register ("status_bar_notification_info_maxnum")]
			public const int StatusBarNotificationInfoMaxnum = 2131492869;

			/// <summary>
			/// Integer has its own static table for R2$integer. Each nested class caches its own
			/// Java class, so the tables never share handles.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/airbnb/paris/R2$integer", typeof (Integer));

			/// <summary>
			/// Gives the JNI handle of the Java class R2$integer from the cached peer type.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Lets the Java.Lang.Object base class reach the R2$integer member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// As in Id, this value and ThresholdType mark Integer as the binding type the runtime
			/// uses when deciding how to dispatch JNI calls. Because Integer is sealed, no subclass
			/// can differ from it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Yields typeof(Integer), the type recorded in _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java R2$integer object. transfer decides whether ownership of
			/// javaReference moves to this wrapper.
			/// </summary>
			internal Integer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Matches the Java no-argument constructor of R2$integer.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Integer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The shared JNI signature used by both creation calls.
				const string signature = "()V";

				// Returns at once if a Java instance is already attached, so the object is never
				// backed by two Java instances.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Allocates the Java object for this type with no arguments. This must run before
				// the handle is set.
				var reference = _members.InstanceMethods.StartCreateInstance (signature, ((object) this).GetType (), null);
				// The wrapper takes over the new reference as its handle, which
				// FinishCreateInstance then relies on.
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance that is now attached.
				_members.InstanceMethods.FinishCreateInstance (signature, this, null);
			}
		}

		/// <summary>
		/// Binds Layout to the Java class R2$layout, using the same pattern. Its 39 constants run
		/// from 2131623937 to 2131623975.
		/// </summary>
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$layout", DoNotGenerateAcw=true)]
		public sealed class Layout : global::Java.Lang.Object
		{
			/// <summary>
			/// Like the other groups, these values go up by one in name order, starting at
			/// 2131623937.
			/// </summary>
			[global::Android.Runtime.Register ("abc_action_bar_title_item")]
			public const int AbcActionBarTitleItem = 2131623937;
			[global::Android.Runtime.Register ("abc_action_bar_up_container")]
			public const int AbcActionBarUpContainer = 2131623938;
			[global::Android.Runtime.Register ("abc_action_menu_item_layout")]
			public const int AbcActionMenuItemLayout = 2131623939;
			[global::Android.Runtime.Register ("abc_action_menu_layout")]
			public const int AbcActionMenuLayout = 2131623940;
			[global::Android.Runtime.Register ("abc_action_mode_bar")]
			public const int AbcActionModeBar = 2131623941;
			[global::Android.Runtime.Register ("abc_action_mode_close_item_material")]
			public const int AbcActionModeCloseItemMaterial = 2131623942;
			[global::Android.Runtime.Register ("abc_activity_chooser_view")]
			public const int AbcActivityChooserView = 2131623943;
			[global::Android.Runtime.Register ("abc_activity_chooser_view_list_item")]
			public const int AbcActivityChooserViewListItem = 2131623944;
			[global::Android.Runtime.Register ("abc_alert_dialog_button_bar_material")]
			public const int AbcAlertDialogButtonBarMaterial = 2131623945;
			[global::Android.Runtime.Register ("abc_alert_dialog_material")]
			public const int AbcAlertDialogMaterial = 2131623946;
			[global::Android.Runtime.Register ("abc_alert_dialog_title_material")]
			public const int AbcAlertDialogTitleMaterial = 2131623947;
			[global::Android.Runtime.Register ("abc_cascading_menu_item_layout")]
			public const int AbcCascadingMenuItemLayout = 2131623948;
			[global::Android.Runtime.Register ("abc_dialog_title_material")]
			public const int AbcDialogTitleMaterial = 2131623949;
			[global::Android.Runtime.Register ("abc_expanded_menu_layout")]
			public const int AbcExpandedMenuLayout = 2131623950;
			[global::Android.Runtime.Register ("abc_list_menu_item_checkbox")]
			public const int AbcListMenuItemCheckbox = 2131623951;
			[global::Android.Runtime.Register ("abc_list_menu_item_icon")]
			public const int AbcListMenuItemIcon = 2131623952;
			[global::Android.Runtime.Register ("abc_list_menu_item_layout")]
			public const int AbcListMenuItemLayout = 2131623953;
			[global::Android.Runtime.Register ("abc_list_menu_item_radio")]
			public const int AbcListMenuItemRadio = 2131623954;
			[global::Android.Runtime.Register ("abc_popup_menu_header_item_layout")]
			public const int AbcPopupMenuHeaderItemLayout = 2131623955;
			[global::Android.Runtime.Register ("abc_popup_menu_item_layout")]
			public const int AbcPopupMenuItemLayout = 2131623956;
			[global::Android.Runtime.Register ("abc_screen_content_include")]
			public const int AbcScreenContentInclude = 2131623957;
			[global::Android.Runtime.Register ("abc_screen_simple")]
			public const int AbcScreenSimple = 2131623958;
			[global::Android.Runtime.Register ("abc_screen_simple_overlay_action_mode")]
			public const int AbcScreenSimpleOverlayActionMode = 2131623959;
			[global::Android.Runtime.Register ("abc_screen_toolbar")]
			public const int AbcScreenToolbar = 2131623960;
			[global::Android.Runtime.Register ("abc_search_dropdown_item_icons_2line")]
			public const int AbcSearchDropdownItemIcons2line = 2131623961;
			[global::Android.Runtime.Register ("abc_search_view")]
			public const int AbcSearchView = 2131623962;
			[global::Android.Runtime.Register ("abc_select_dialog_material")]
			public const int AbcSelectDialogMaterial = 2131623963;
			[global::Android.Runtime.Register ("abc_tooltip")]
			public const int AbcTooltip = 2131623964;
			/// <summary>
			/// CustomDialog (2131623965) directly follows AbcTooltip (2131623964), because the
			/// names that start with abc_ sort before every other name here.
			/// </summary>
			[global::Android.Runtime.Register ("custom_dialog")]
			public const int CustomDialog = 2131623965;
			[global::Android.Runtime.Register ("notification_action")]
			public const int NotificationAction = 2131623966;
			[global::Android.Runtime.Register ("notification_action_tombstone")]
			public const int NotificationActionTombstone = 2131623967;
			[global::Android.Runtime.Register ("notification_template_custom_big")]
			public const int NotificationTemplateCustomBig = 2131623968;
			[global::Android.Runtime.Register ("notification_template_icon_group")]
			public const int NotificationTemplateIconGroup = 2131623969;
			[global::Android.Runtime.Register ("notification_template_part_chronometer")]
			public const int NotificationTemplatePartChronometer = 2131623970;
			[global::Android.Runtime.Register ("notification_template_part_time")]
			public const int NotificationTemplatePartTime = 2131623971;
			[global::Android.Runtime.Register ("select_dialog_item_material")]
			public const int SelectDialogItemMaterial = 2131623972;
			[global::Android.Runtime.Register ("select_dialog_multichoice_material")]
			public const int SelectDialogMultichoiceMaterial = 2131623973;
			[global::Android.Runtime.Register ("select_dialog_singlechoice_material")]
			public const int SelectDialogSinglechoiceMaterial = 2131623974;
			/// <summary>
			/// SupportSimpleSpinnerDropdownItem ends the Layout sequence at 2131623975.
			/// </summary>
			[global::Android.Runtime.Register ("support_simple_spinner_dropdown_item")]
			public const int SupportSimpleSpinnerDropdownItem = 2131623975;

			/// <summary>
			/// Layout has its own static table, which resolves R2$layout once and serves every
			/// member below.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/airbnb/paris/R2$layout", typeof (Layout));

			/// <summary>
			/// Gives the JNI class handle for R2$layout, held by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hands the R2$layout table to the base class so it can make instance calls.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, identifies Layout as the binding type the runtime
			/// checks when choosing how to dispatch JNI calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Yields typeof(Layout), matching the type passed to XAPeerMembers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java R2$layout object, following the ownership rule in transfer.
			/// </summary>
			internal Layout (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Tied to the Java ()V constructor of R2$layout.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Layout () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Both creation calls below use this same signature, so they resolve one
				// constructor.
				const string signature = "()V";

				// Leaves an already attached Java instance alone and returns.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Creates the Java object for this type with no arguments. This is the first step
				// of the three.
				var reference = _members.InstanceMethods.StartCreateInstance (signature, ((object) this).GetType (), null);
				// Keeps the new reference as this object's handle, before the constructor runs.
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance that is now attached.
				_members.InstanceMethods.FinishCreateInstance (signature, this, null);
			}
		}

		[global::Android.Runtime.Register ("com/airbnb/paris/R2$string", DoNotGenerateAcw=true)]
		public sealed partial class String : global::Java.Lang.Object
		{
			/// <summary>
			/// Inside R2, the name String means this nested class, not System.String. Code in R2
			/// that needs the system type must write the keyword string or System.String. The 30
			/// constants here run from 2132017153 to 2132017182 in name order.
			/// </summary>
			[global::Android.Runtime.Register ("abc_action_bar_home_description")]
			public const int AbcActionBarHomeDescription = 2132017153;
			[global::Android.Runtime.Register ("abc_action_bar_up_description")]
			public const int AbcActionBarUpDescription = 2132017154;
			[global::Android.Runtime.Register ("abc_action_menu_overflow_description")]
			public const int AbcActionMenuOverflowDescription = 2132017155;
			[global::Android.Runtime.Register ("abc_action_mode_done")]
			public const int AbcActionModeDone = 2132017156;
			[global::Android.Runtime.Register ("abc_activity_chooser_view_see_all")]
			public const int AbcActivityChooserViewSeeAll = 2132017157;
			[global::Android.Runtime.Register ("abc_activitychooserview_choose_application")]
			public const int AbcActivitychooserviewChooseApplication = 2132017158;
			[global::Android.Runtime.Register ("abc_capital_off")]
			public const int AbcCapitalOff = 2132017159;
			[global::Android.Runtime.Register ("abc_capital_on")]
			public const int AbcCapitalOn = 2132017160;
			[global::Android.Runtime.Register ("abc_menu_alt_shortcut_label")]
			public const int AbcMenuAltShortcutLabel = 2132017161;
			[global::Android.Runtime.Register ("abc_menu_ctrl_shortcut_label")]
			public const int AbcMenuCtrlShortcutLabel = 2132017162;
			[global::Android.Runtime.Register ("abc_menu_delete_shortcut_label")]
			public const int AbcMenuDeleteShortcutLabel = 2132017163;
			[global::Android.Runtime.Register ("abc_menu_enter_shortcut_label")]
			public const int AbcMenuEnterShortcutLabel = 2132017164;
			[global::Android.Runtime.Register ("abc_menu_function_shortcut_label")]
			public const int AbcMenuFunctionShortcutLabel = 2132017165;
			[global::Android.Runtime.Register ("abc_menu_meta_shortcut_label")]
			public const int AbcMenuMetaShortcutLabel = 2132017166;
			[global::Android.Runtime.Register ("abc_menu_shift_shortcut_label")]
			public const int AbcMenuShiftShortcutLabel = 2132017167;
			[global::Android.Runtime.Register ("abc_menu_space_shortcut_label")]
			public const int AbcMenuSpaceShortcutLabel = 2132017168;
			[global::Android.Runtime.Register ("abc_menu_sym_shortcut_label")]
			public const int AbcMenuSymShortcutLabel = 2132017169;
			[global::Android.Runtime.Register ("abc_prepend_shortcut_label")]
			public const int AbcPrependShortcutLabel = 2132017170;
			[global::Android.Runtime.Register ("abc_search_hint")]
			public const int AbcSearchHint = 2132017171;
			[global::Android.Runtime.Register ("abc_searchview_description_clear")]
			public const int AbcSearchviewDescriptionClear = 2132017172;
			[global::Android.Runtime.Register ("abc_searchview_description_query")]
			public const int AbcSearchviewDescriptionQuery = 2132017173;
			[global::Android.Runtime.Register ("abc_searchview_description_search")]
			public const int AbcSearchviewDescriptionSearch = 2132017174;
			[global::Android.Runtime.Register ("abc_searchview_description_submit")]
			public const int AbcSearchviewDescriptionSubmit = 2132017175;
			[global::Android.Runtime.Register ("abc_searchview_description_voice")]
			public const int AbcSearchviewDescriptionVoice = 2132017176;
			[global::Android.Runtime.Register ("abc_shareactionprovider_share_with")]
			public const int AbcShareactionproviderShareWith = 2132017177;
			[global::Android.Runtime.Register ("abc_shareactionprovider_share_with_application")]
			public const int AbcShareactionproviderShareWithApplication = 2132017178;
			[global::Android.Runtime.Register ("abc_toolbar_collapse_description")]
			public const int AbcToolbarCollapseDescription = 2132017179;
			/// <summary>
			/// The Java field is named null_ while the C# constant is Null, so a lookup by name
			/// must use null_. Its value, 2132017180, follows the same one-step sequence as the
			/// entries around it.
			/// </summary>
			[global::Android.Runtime.Register ("null_")]
			public const int Null = 2132017180;
			[global::Android.Runtime.Register ("search_menu_title")]
			public const int SearchMenuTitle = 2132017181;
			/// <summary>
			/// StatusBarNotificationInfoOverflow is the last String constant, at 2132017182.
			/// </summary>
			[global::Android.Runtime.Register ("status_bar_notification_info_overflow")]
			public const int StatusBarNotificationInfoOverflow = 2132017182;
		}
	}
}
